using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DML.Players
{
    /// <summary>
    /// Windows' MCI, which MyMP3Player sends its command strings to. Where there is no winmm the
    /// build takes the stand-in in stubs/Mci instead (DML.csproj).
    /// </summary>
    internal static class Winmm
    {
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        public static extern int mciSendString(string command, StringBuilder returnString, int returnLength, IntPtr hwndCallback);
    }
}
