namespace DML.Players
{
    public class MyMP3Player
    {
        public void Pause()
        {
        }

        public void Resume()
        {
        }

        public void Seek(int milliseconds)
        {
        }

        public void SetMainVolume(int volume)
        {
        }

        public void RefreshStop(bool notified)
        {
        }
    }
}
