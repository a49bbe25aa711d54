using System.Collections.Generic;

namespace DML
{
    /// <summary>
    /// One named setting, saved with the others in DataFiles\dmlParameters.json; a playlist is one
    /// too, with its songs in ParamArray and its name in StudioName (dmlPlaylists.json).
    /// </summary>
    public class Parameters
    {
        public string Key { get; set; }
        public string[] Params { get; set; }
        public int OneIntParam { get; set; }
        public float OneFloatParam { get; set; }
        public int[] IntParams { get; set; }
        public bool IsChecked { get; set; }
        public string DiskType { get; set; }
        public List<Song> ParamArray { get; set; }
        public string StudioName { get; set; }

        public Parameters()
        {
        }

        public Parameters(string key, string[] values)
        {
            Key = key;
            Params = values;
        }

        public Parameters(string key, int value)
        {
            Key = key;
            OneIntParam = value;
        }

        public Parameters(string key, string diskType)
        {
            Key = key;
            DiskType = diskType;
        }

        public Parameters(string key, List<Song> songs, string name)
        {
            Key = key;
            ParamArray = songs;
            StudioName = name;
        }
    }
}
