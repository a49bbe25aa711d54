// MCI STAND-IN: PLAYS NO SOUND.
// Built in place of src/Players/Winmm.cs where there is no winmm (Mono on Linux, see DML.csproj).
// It answers the MCI command strings MyMP3Player sends (open, close, set, play [from], pause, resume,
// setaudio, status mode, position and length): it "plays" an opened file by the clock for the length
// TagLib reads from the file, takes set and setaudio (the volumes) without effect, and posts
// MM_MCINOTIFY (953) to the window that asked for "notify" when play ends, is superseded or is
// aborted, as MCI does.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace DML.Players
{
    internal static class Winmm
    {
        private const int MM_MCINOTIFY = 953;
        private const int MCI_NOTIFY_SUCCESSFUL = 1, MCI_NOTIFY_SUPERSEDED = 2, MCI_NOTIFY_ABORTED = 4;
        private const int MCIERR_UNRECOGNIZED_COMMAND = 261, MCIERR_INVALID_DEVICE_NAME = 263, MCIERR_FILE_NOT_FOUND = 275;

        private static readonly Dictionary<string, Device> _devices = new Dictionary<string, Device>();

        private class Device
        {
            public long Length, Position;
            public string Mode = "stopped";
            private IntPtr _notify;
            private readonly Stopwatch _clock = new Stopwatch();
            private System.Threading.Timer _end;
            private int _run;

            public long Now()
            {
                return Mode == "playing" ? Math.Min(Length, Position + _clock.ElapsedMilliseconds) : Position;
            }

            public void Play(long from, IntPtr notify)
            {
                Tell(MCI_NOTIFY_SUPERSEDED);
                _notify = notify;
                Position = from;
                Start();
            }

            public void Start()
            {
                Mode = "playing";
                _clock.Restart();
                int run = ++_run;
                _end = new System.Threading.Timer(s => End(run), null, Math.Max(0, Length - Position), Timeout.Infinite);
            }

            public void Halt(string mode)
            {
                Position = Now();
                Mode = mode;
                _run++;
                _end = null;
            }

            private void End(int run)
            {
                lock (_devices)
                {
                    if (run == _run && Mode == "playing")
                    {
                        Halt("stopped");
                        Position = Length;
                        Tell(MCI_NOTIFY_SUCCESSFUL);
                    }
                }
            }

            public void Tell(int status)
            {
                if (_notify != IntPtr.Zero)
                {
                    Post(_notify, status);
                }
                _notify = IntPtr.Zero;
            }
        }

        public static int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr hwndCallback)
        {
            lock (_devices)
            {
                Match open = Regex.Match(command, "^open \"(.+)\" type \\S+ alias (\\S+)$");
                if (open.Success)
                {
                    if (!System.IO.File.Exists(open.Groups[1].Value))
                    {
                        return MCIERR_FILE_NOT_FOUND;
                    }
                    using (TagLib.File file = TagLib.File.Create(open.Groups[1].Value))
                    {
                        _devices[open.Groups[2].Value] = new Device { Length = (long)file.Properties.Duration.TotalMilliseconds };
                    }
                    return 0;
                }

                string[] words = command.Split(' ');
                if (words.Length < 2 || !_devices.TryGetValue(words[1], out Device device))
                {
                    return MCIERR_INVALID_DEVICE_NAME;
                }
                string last = words[words.Length - 1];
                switch (words[0])
                {
                    case "close":
                        device.Halt("stopped");
                        device.Tell(MCI_NOTIFY_ABORTED);
                        _devices.Remove(words[1]);
                        break;
                    case "set":
                    case "setaudio":
                        break;
                    case "play":
                        int from = Array.IndexOf(words, "from");
                        device.Play(from > 0 ? long.Parse(words[from + 1]) : device.Now(), last == "notify" ? hwndCallback : IntPtr.Zero);
                        break;
                    case "pause":
                        if (device.Mode == "playing")
                        {
                            device.Halt("paused");
                        }
                        break;
                    case "resume":
                        if (device.Mode == "paused")
                        {
                            device.Start();
                        }
                        break;
                    case "status":
                        string item = string.Join(" ", words, 2, words.Length - 2);
                        returnString.Append(item == "mode" ? device.Mode
                            : item == "position" ? device.Now().ToString()
                            : device.Length.ToString());
                        break;
                    default:
                        return MCIERR_UNRECOGNIZED_COMMAND;
                }
                return 0;
            }
        }

        /// <summary>
        /// Goes through Mono's own message queue (XplatUI.PostMessage), so the notice reaches the
        /// window's WndProc on its own thread, as MCI's does on Windows.
        /// </summary>
        private static void Post(IntPtr window, int status)
        {
            try
            {
                Assembly forms = typeof(Control).Assembly;
                Type msg = forms.GetType("System.Windows.Forms.Msg");
                forms.GetType("System.Windows.Forms.XplatUI")
                    .GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null,
                        new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null)
                    .Invoke(null, new object[] { window, Enum.ToObject(msg, MM_MCINOTIFY), (IntPtr)status, (IntPtr)1 });
            }
            catch (Exception)
            {
                // The window has closed meanwhile: MCI drops the notice too.
            }
        }
    }
}
