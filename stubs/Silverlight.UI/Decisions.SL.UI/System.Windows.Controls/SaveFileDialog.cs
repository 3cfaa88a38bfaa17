// Stand-in for the Silverlight type System.Windows.Controls.SaveFileDialog.
using System.IO;

namespace System.Windows.Controls
{
    /// <summary>Lets the user pick a file to write (OpenFile), as Silverlight's dialog.</summary>
    public class SaveFileDialog
    {
        private string fileName;

        public string Filter { get; set; }

        public string DefaultExt { get; set; }

        public string DefaultFileName { get; set; }

        /// <summary>The chosen file's name, without its folder.</summary>
        public string SafeFileName
        {
            get { return fileName == null ? null : Path.GetFileName(fileName); }
        }

        public bool? ShowDialog()
        {
            Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog { Filter = Filter ?? string.Empty, DefaultExt = DefaultExt ?? string.Empty, FileName = DefaultFileName ?? string.Empty };
            bool? result = dialog.ShowDialog();
            fileName = result == true ? dialog.FileName : null;
            return result;
        }

        /// <summary>The chosen file, made anew for writing.</summary>
        public Stream OpenFile()
        {
            if (fileName == null)
                throw new InvalidOperationException("No file was chosen.");
            return File.Create(fileName);
        }
    }
}
