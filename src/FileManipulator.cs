namespace DML
{
    public class FileManipulator
    {
        public string GetSaveFileLocation(string filter)
        {
            return "";
        }

        public void CreateTextFile(string path, string text)
        {
        }
    }
}
