using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace FamiliesSync
{
    /// <summary>
    /// Picks a folder for the path settings, starting at the current value; cancelling keeps it.
    /// </summary>
    public class FilePathEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = (string)value;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.SelectedPath : value;
            }
        }
    }
}
