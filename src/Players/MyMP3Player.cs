using System;
using System.Text;

namespace DML.Players
{
    /// <summary>
    /// Plays one song at a time through the MCI command strings. Play asks MCI to notify the main
    /// window (MM_MCINOTIFY, 953) when play stops; FormMain.WndProc then calls RefreshStop.
    /// Volumes run 0 to 1000, as MCI's do.
    /// </summary>
    public class MyMP3Player
    {
        private const string _alias = "DMLSong";
        private IntPtr _window;

        private string Send(string command)
        {
            StringBuilder reply = new StringBuilder(128);
            Winmm.mciSendString(command, reply, reply.Capacity, _window);
            return reply.ToString();
        }

        public void Play(string fileLocation, IntPtr window)
        {
            _window = window;
            Send("close " + _alias);
            Send("open \"" + fileLocation + "\" type mpegvideo alias " + _alias);
            Send("set " + _alias + " time format milliseconds");
            Send("play " + _alias + " notify");
        }

        public void Stop()
        {
            Send("close " + _alias);
        }

        public void Pause()
        {
            Send("pause " + _alias);
        }

        public void Resume()
        {
            Send("resume " + _alias);
        }

        public void Seek(int milliseconds)
        {
            Send("play " + _alias + " from " + milliseconds + " notify");
            // MCI plays on from there, so a seek while the window is paused pauses again.
            if (FormMain._mainForm._isPaused)
            {
                Send("pause " + _alias);
            }
        }

        public void SetMainVolume(int volume)
        {
            Send("setaudio " + _alias + " volume to " + volume);
        }

        public void SetLeftRightVolume(int left, int right)
        {
            Send("setaudio " + _alias + " left volume to " + left);
            Send("setaudio " + _alias + " right volume to " + right);
        }

        public long GetPosition()
        {
            long.TryParse(Send("status " + _alias + " position"), out long position);
            return position;
        }

        public long GetLength()
        {
            long.TryParse(Send("status " + _alias + " length"), out long length);
            return length;
        }

        /// <summary>
        /// MCI also notifies when play is superseded (a seek) or aborted (stop, a new song), so the
        /// song has ended only when MCI has stopped at its length.
        /// </summary>
        public void RefreshStop(bool notified)
        {
            if (notified && Send("status " + _alias + " mode") == "stopped" && GetPosition() >= GetLength())
            {
                FormMain._mainForm.SetPlayerStopped(true);
            }
        }
    }
}
