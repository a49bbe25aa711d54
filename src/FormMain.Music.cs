using System;
using System.Windows.Forms;

namespace DML
{
    public partial class FormMain : Form
    {
        public void AddAllSongsFromMusicDirectory()
        {
        }

        public void LoadListAlbumsSelectedSongs()
        {
        }

        public void LoadAllFromlstSongs()
        {
        }

        public void SetTheImageFileForThisSong(string fileLocation, bool isPlaying, string albumName)
        {
        }

        public void PlaySong(bool playNow)
        {
        }

        public void StartPlayingSong()
        {
        }

        public void StopPlaying(bool isFinished)
        {
        }

        public void SetBalance(int balance)
        {
        }

        public void SetVolumeBars(int volume)
        {
        }

        public void SetAllBalanceColor(int balance)
        {
        }

        public void SaveNewVolumeLevel()
        {
        }
    }
}
