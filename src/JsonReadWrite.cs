using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace DML
{
    /// <summary>
    /// Reads and writes the library's JSON files: the movies, the parameters and the playlists
    /// (the last two as lists of Parameters), and the mobile files.
    /// </summary>
    public class JsonReadWrite
    {
        /// <summary>
        /// Writes the movie file that RetrieveJsonMovieFiles reads, FormMain._jsonDML_MovieFile.
        /// </summary>
        public void WriteMovieObjectsToJSON(List<DML_Movie> movies)
        {
            File.WriteAllText(FormMain._jsonDML_MovieFile, JsonConvert.SerializeObject(movies, Formatting.Indented));
        }

        public List<DML_Movie> RetrieveJsonMovieFiles(string path)
        {
            return JsonConvert.DeserializeObject<List<DML_Movie>>(File.ReadAllText(path));
        }

        public void WriteParameterObjectsToJSON(List<Parameters> parameters, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(parameters, Formatting.Indented));
        }

        /// <summary>
        /// An empty path gives the default parameters of a first run. The window's start reads the
        /// file types, so they are there: the video types MenuCreateFolders takes when none are saved.
        /// </summary>
        public List<Parameters> RetrieveJsonParameterFiles(string path)
        {
            if (path == "")
            {
                return new List<Parameters>
                {
                    new Parameters(FormMain._PARAMETER_FILE_EXTS, new string[] { "false", "false", ".mkv", ".avi", ".mov", ".flv", ".mp4" }),
                    new Parameters(FormMain._PARAMETER_DRIVES, new string[] { "", "", "true" })
                };
            }
            return JsonConvert.DeserializeObject<List<Parameters>>(File.ReadAllText(path));
        }

        public void WriteMobileMovieObjectsToJSON(List<DML_MobileMovie> movies, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(movies));
        }
    }
}
