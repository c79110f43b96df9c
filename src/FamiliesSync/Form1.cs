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
