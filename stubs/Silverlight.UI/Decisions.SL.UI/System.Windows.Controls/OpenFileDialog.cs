// Stand-in for the Silverlight type System.Windows.Controls.OpenFileDialog.
using System.IO;

namespace System.Windows.Controls
{
    /// <summary>Lets the user pick a file to read (File), as Silverlight's dialog.</summary>
    public class OpenFileDialog
    {
        public string Filter { get; set; }

        public FileInfo File { get; private set; }

        public bool? ShowDialog()
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog { Filter = Filter ?? string.Empty };
            bool? result = dialog.ShowDialog();
            File = result == true ? new FileInfo(dialog.FileName) : null;
            return result;
        }
    }
}
