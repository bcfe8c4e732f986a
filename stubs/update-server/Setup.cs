// Stand-in for the vendor's software installer that the online update downloads, unzips and starts.
// It installs nothing: it records that it ran (time and arguments) in "installer-ran.txt" beside itself.
using System;
using System.IO;

class Setup
{
    static void Main(string[] args)
    {
        string dir = Path.GetDirectoryName(typeof(Setup).Assembly.Location);
        File.AppendAllText(Path.Combine(dir, "installer-ran.txt"),
            DateTime.Now.ToString("s") + " " + string.Join(" ", args) + Environment.NewLine);
    }
}
