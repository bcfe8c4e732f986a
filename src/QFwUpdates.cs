/*
 * Finds update files that match a wildcard pattern in a given folder, or in a fixed folder under
 * the 32-bit program files directory when no folder is given, and picks one of them. GetFile lists
 * the matches and returns a lone match directly. Otherwise it picks the first file, the highest
 * version read from fixed positions in the file name, or the file chosen in a dialog. The public
 * helpers wrap GetFile and return a path, a FileInfo or a packed version number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Priretra
{
	class QFwUpdates
	{
		/// <summary>
		/// The mode only matters when several files match; a single match is returned whatever the
		/// mode.
		/// </summary>
		public enum enum_selectionMode { LATEST_VERSION = 0, FIRST_FILE = 1, USER = 2}

		//
		// latest version of files
		//

		public static int GetLatestVersion_number(string filePattern, string strPath = "")
		{
			FileInfo fi = GetFile(filePattern, strPath, enum_selectionMode.LATEST_VERSION);
			if (fi != null)
			{
				try
				{
					// A name with "1" at index 8 and "23" at index 10 gives 100 * 1 + 23 = 123; a
					// short or non-numeric name lands in the catch, and both that and no match
					// give 0.
					int major = int.Parse(fi.Name.Substring(8, 1));
					int minor = int.Parse(fi.Name.Substring(10, 2));
					return 100 * major + minor;
				}
				catch (Exception) { }
			}

			return 0;
		}

		public static string GetLatestVersion_fullName(string filePattern, string strPath = "")
		{
			FileInfo fi = GetFile(filePattern, strPath, enum_selectionMode.LATEST_VERSION);
			return fi != null ? fi.FullName : string.Empty;
		}
		public static FileInfo GetLatestVersion_fileInfo(string filePattern, string strPath = "")
		{
			return GetFile(filePattern, strPath, enum_selectionMode.LATEST_VERSION);
		}


		public static string GetSelectedVersion_fullName(string filePattern, string strPath = "", enum_selectionMode selectionMode = enum_selectionMode.LATEST_VERSION)
		{
			FileInfo fi = GetFile(filePattern, strPath, selectionMode);
			return fi != null ? fi.FullName : string.Empty;
		}

		public static FileInfo GetFile(string filePattern, string strPath = "", enum_selectionMode selectionMode = enum_selectionMode.LATEST_VERSION)
		{
			FileInfo[] files = (string.IsNullOrEmpty(strPath)) ? GetFilesFromDefaultPath(filePattern) : GetFilesFromPath(strPath, filePattern);
			// Null means the folder could not be read, and an empty array means that no name
			// matched.
			if (files == null) return null;
			if (files.Count() < 1) return null;
			if (files.Count() == 1) return files[0];

			switch (selectionMode)
			{
				case enum_selectionMode.FIRST_FILE:
					return files[0];
				case enum_selectionMode.LATEST_VERSION:
					return getLatestVersion(files);
				case enum_selectionMode.USER:
					{
						int nIndex = GetUserSelection(files);
						// A cancelled dialog gives -1, which falls through to return null.
						if (nIndex > -1) return files[nIndex];
						break;
					}
			}

			return null;
		}


		public static FileInfo[] GetFilesFromDefaultPath(string strFilePattern)
		{
			string strPath = Path.Combine(ProgramFilesx86(), "priretra\\ASR Demo Software\\ASR Update");
			return GetFilesFromPath(strPath, strFilePattern);
		}

		public static FileInfo[] GetFilesFromPath(string strPath, string strFilePattern)
		{
			try
			{
				DirectoryInfo dir = new DirectoryInfo(strPath);
				return dir.GetFiles(strFilePattern);
			}
			catch(Exception)
			{
				return null;
			}
		}

		private static FileInfo getLatestVersion(FileInfo[] files)
		{
			// Names without a V at index 7 never win a comparison, and if files[0] lacks it,
			// files[0] is kept whatever follows.
			FileInfo foundFile =  files[0];
			for (int i = 1; i < files.Count(); i++)
			{
				if(isHigherVersion(files[i].Name, foundFile.Name))
					foundFile = files[i];
			}

			return foundFile;
		}

		private static bool isHigherVersion(string fileName, string fileNameComp)
		{
			try
			{
				if (fileName.Substring(7, 1) != ("V")) return false;
				if (fileNameComp.Substring(7, 1) != ("V")) return false;

				// The four characters after the V are compared as text, ignoring case, so "1.23"
				// sorts above "1.05".
				return (string.Compare(fileName.Substring(8, 4), fileNameComp.Substring(8, 4), true) > 0);
			}
			catch (Exception)
			{ }

			return false;
		}

		private static string ProgramFilesx86()
		{
			// A 64-bit process, or a 32-bit one on 64-bit Windows where PROCESSOR_ARCHITEW6432 is
			// set, reads ProgramFiles(x86); otherwise ProgramFiles already names the 32-bit
			// folder.
			if (8 == IntPtr.Size
				|| (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"))))
			{
				return Environment.GetEnvironmentVariable("ProgramFiles(x86)");
			}

			return Environment.GetEnvironmentVariable("ProgramFiles");
		}

		private static int GetUserSelection(FileInfo[] files)
		{
			QFormFwSelect formFw = new QFormFwSelect();
			formFw.Files = files;
			DialogResult dlgResult = formFw.ShowDialog();
			if (dlgResult == DialogResult.OK) return formFw.SelectIndex;

			return -1;
		}
	}
}
