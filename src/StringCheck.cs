namespace DML
{
    public class StringCheck
    {
        public string CheckForAfflictions(string text)
        {
            return text;
        }
    }
}
