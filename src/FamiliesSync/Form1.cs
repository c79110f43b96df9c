using System;
using System.IO;
using System.Windows.Forms;

namespace FamiliesSync
{
    /// <summary>
    /// Moves the progress to percent; returns true when the user has cancelled.
    /// </summary>
    public delegate bool UpdateProgressDelegate(int percent);

    public partial class Form1 : Form
    {
        public Settings settings = new Settings();
        /// <summary>
        /// Name of the Legacy.ini item that holds the user's default picture folder.
        /// </summary>
        public string DefaultPicturePath = "DefaultPicturePath";
        private bool cancelled;

        public Form1()
        {
            InitializeComponent();
        }

        public void LogMessage(string message)
        {
            logTextBox.AppendText(message + Environment.NewLine);
        }

        /// <summary>
        /// Shows the action in the status label; returns true once the user has pressed Cancel.
        /// </summary>
        public bool SetLabelAction(string action)
        {
            statusLabel.Text = action;
            Application.DoEvents();
            return cancelled;
        }

        public bool UpdateProgress(int percent)
        {
            progressBar.Value = percent;
            Application.DoEvents();
            return cancelled;
        }

        /// <summary>
        /// Returns the value of the line "item=value" in Legacy.ini in the Legacy 6/7 installation
        /// folder, or null when the folder, the file or the item is missing.
        /// </summary>
        public string GetUserSetting(string item)
        {
            if (string.IsNullOrEmpty(settings.LegacyPath) || !File.Exists(Path.Combine(settings.LegacyPath, "Legacy.ini")))
            {
                return null;
            }
            foreach (string line in File.ReadAllLines(Path.Combine(settings.LegacyPath, "Legacy.ini")))
            {
                if (line.StartsWith(item + "=", StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(item.Length + 1);
                }
            }
            return null;
        }

        /// <summary>
        /// Transfers the SQLite file into a family file named after it with the filename suffix,
        /// in the destination folder or, while that is empty, beside it. Returns the summary, or
        /// the message of what went wrong, which also go to the log and the status label.
        /// </summary>
        public string Transfer(string inputFile)
        {
            string folder = string.IsNullOrEmpty(settings.DestinationPath) ? Path.GetDirectoryName(inputFile) : settings.DestinationPath;
            string outputFile = Path.Combine(folder, Path.GetFileNameWithoutExtension(inputFile) + settings.FilenameSuffix + ".fdb");
            string result;
            transferButton.Enabled = false;
            cancelled = false;
            try
            {
                result = SqliteToFdb.Convert(this, inputFile, outputFile, UpdateProgress);
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            transferButton.Enabled = true;
            LogMessage(result);
            statusLabel.Text = result;
            return result;
        }

        private void transferButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = settings.SQLitePath;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Transfer(dialog.FileName);
                }
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            cancelled = true;
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            using (Form dialog = new Form())
            {
                VisualHint.SmartPropertyGrid.PropertyGrid grid = new VisualHint.SmartPropertyGrid.PropertyGrid();
                grid.Dock = DockStyle.Fill;
                grid.SelectedObject = settings;
                dialog.Text = "Settings";
                dialog.Size = new System.Drawing.Size(520, 480);
                dialog.Controls.Add(grid);
                dialog.ShowDialog(this);
            }
            settings.Save();
        }
    }
}
