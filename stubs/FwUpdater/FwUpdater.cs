// Stand-in for the vendor's reader firmware updater (ABR200_V1.32.exe, ASR550_V1.89.0.exe,
// ASR650_V2.35.0.exe in the program's "ASR Update" folder). It updates nothing: it records the
// name it was started under and its arguments (-c<port> -b<baud>) in "fw-updater-ran.txt" beside itself.
using System;
using System.IO;

class FwUpdater
{
    static void Main(string[] args)
    {
        string exe = typeof(FwUpdater).Assembly.Location;
        File.AppendAllText(Path.Combine(Path.GetDirectoryName(exe), "fw-updater-ran.txt"),
            Path.GetFileName(exe) + " " + string.Join(" ", args) + Environment.NewLine);
    }
}
