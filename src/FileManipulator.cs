using System.IO;

namespace DML
{
    /// <summary>
    /// Asks where a report goes and writes it there.
    /// </summary>
    public class FileManipulator
    {
        /// <summary>
        /// The file chosen in the window's save dialog with this filter; "" when the user cancels.
        /// </summary>
        public string GetSaveFileLocation(string filter)
        {
            return FormMain._mainForm.GetSaveFileLocation(filter);
        }

        public void CreateTextFile(string path, string text)
        {
            File.WriteAllText(path, text);
        }
    }
}
