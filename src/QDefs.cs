/*
 * Holds the fixed settings for the online update: the name of the version info file, the remote
 * folder that holds it, the full address built from both, the header expected in that file, and
 * the prefix of this software's serial ID. GetFolder_storeSetup computes where setup files are
 * kept on this machine.
 */
using System;
using System.IO;

namespace Priretra
{
    // $ProjectMarker$ ASR-PC-Demo

    internal class QDefs
    {
        /// <summary>
        /// Name der Datei in Ablageordner für die Software die auf dem Update Server im Ordner "Updates" liegen muss: 
        /// das steht auch im Dateinamen der zip-Datei wie z.B. ASRPCUpdateCaptureDemo.zip.
        /// </summary>
        public const string FILENAME_VERSION_INFO = "ASR-PC-DemoVersion.txt";
        /// <summary>
        /// Zugriffspfad auf dem Update Server für die Software in der FILENAME_VERSION_INFO Datei steht.
        /// The environment variable ASR_PC_DEMO_UPDATE_FOLDER points it elsewhere.
        /// </summary>
        public static readonly string FOLDER_REMOTE_UPDATE = Environment.GetEnvironmentVariable("ASR_PC_DEMO_UPDATE_FOLDER") ?? @"https://updates.example/updates/ASR-PC-Demo";
        /// <summary>
        /// Der Dateiname im <see cref="FOLDER_REMOTE_UPDATE"/> für den Punkt der Softwareupdates
        /// </summary>
        public static readonly string URL_VERSION_INFO = FOLDER_REMOTE_UPDATE + "/" + FILENAME_VERSION_INFO;
        /// <summary>
        /// Der Header für den Aufbau der FILENAME_VERSION_INFO Datel vom Sub-Software Webpunkt
        /// </summary>
        public const string FILE_HEADER = "ASR-PC-DemoUpdate";
        /// <summary>
        /// Prefix Angabe für die Seriennummer dieser Software im Aufbau: Prefix DeviceID Checksumme
        /// Wird hier im Zusammenhang mit der der Setup/Universal-Installer-App verwendet.
        /// </summary>
        public const string ID_PREFIX = "ASRPCDEMO";
        /// <summary>
        /// Returns the full path for <see cref="Environment.SpecialFolder"/> setup files ("{~setup}").
        /// </summary>
        public static string GetFolder_storeSetup()
        {
            string tPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The path joins the machine-wide program data folder, a fixed top folder, the title
            // from QUtl.GetMyAppTitle and {~setup}, so each app title gets its own setup folder.
            string[] tFolders = { "Priretra", QUtl.GetMyAppTitle(), "{~setup}" };
            foreach (string s in tFolders)
                tPath = Path.Combine(tPath, s);
            // Only the path string is returned; the folder is not created here.
            return tPath;
        }
    }
}
