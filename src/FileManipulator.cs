using System.IO;
using System.Windows.Forms;

namespace DML
{
    /// <summary>
    /// Asks where a report goes and writes it there.
    /// </summary>
    public class FileManipulator
    {
        /// <summary>
        /// The file chosen in a save dialog with this filter; "" when the user cancels.
        /// </summary>
        public string GetSaveFileLocation(string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = filter })
            {
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "";
            }
        }

        public void CreateTextFile(string path, string text)
        {
            File.WriteAllText(path, text);
        }
    }
}
