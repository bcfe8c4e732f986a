/*
 * Checks a server for a newer release and downloads its setup archive through one shared
 * WebClient. DownloadRemoteVersionInfoAsync fetches a text file. Its completion handler parses the
 * version, package location, installer name, package id and info text into fields, stores any
 * error in Exception and raises DownloadVersionInfoCompleted. DownloadSetupZipAsync must follow a
 * successful parse, because it downloads from the stored package location into the setup folder
 * before raising DownloadSetupPackageCompleted. vCS then compares a file's SHA-256 with a checksum
 * carried inside a package id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Priretra
{
	class QOnlineUpdate
	{
		private string m_strRemoteVersion;
		private string m_strInfoText;
		private string m_strRemoteZipFile;
		private string m_strPackageID;
		private string m_strLocalExeFile;

		/// <summary>
		/// Set once when the object is created; both the installer path and the local archive path
		/// are built under it.
		/// </summary>
		private string m_strLocalSetupPath = QDefs.GetFolder_storeSetup();
		/// <summary>
		/// Stays empty until DownloadSetupZipAsync names the target file.
		/// </summary>
		private string m_strLocalZipFile = "";								
																		
		/// <summary>
		/// Holds the last error from a download or from parsing, and is null after a clean run.
		/// </summary>
		private System.Exception m_exception;
																		


		public System.Exception Exception { get { return m_exception; } }
		public string LocalZipFile { get { return m_strLocalZipFile; } }
		public string LocalSetupPath { get { return m_strLocalSetupPath; } }
		public string RemoteZipFile { get { return m_strRemoteZipFile; } }
		public string LocalExeFile { get { return m_strLocalExeFile; } }
		public string PackageID { get { return m_strPackageID; } }

		public event DownloadStringCompletedEventHandler DownloadVersionInfoCompleted;
		public event AsyncCompletedEventHandler DownloadSetupPackageCompleted;
		public event DownloadProgressChangedEventHandler DownloadProgressChanged;


		/// <summary>
		/// Both downloads share this client, which runs one operation at a time, so starting a
		/// second while it is busy throws; the start methods return that exception rather than
		/// throwing it.
		/// </summary>
		private WebClient myWebClient = new System.Net.WebClient();

		private const string KEY_APPVERSION = "AppVersion";
		private const string KEY_EXEFILENAME = "Installer";
		private const string KEY_SETUP_PACKAGE = "Package";
		private const string KEY_SETUP_PACKAGE_ID = "PackageID";
		private const string KEY_INFO_SECTION = "Info";



		public QOnlineUpdate()
		{
			myWebClient.DownloadStringCompleted += new System.Net.DownloadStringCompletedEventHandler(wc_DownloadStringCompleted);
			myWebClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
			myWebClient.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(wc_DownloadProgressChanged);

			// Adds TLS 1.2 to the process-wide protocol set without removing protocols already
			// enabled, and a failure is ignored.
			enableTLS12();
		}

		~QOnlineUpdate()
		{
			Cancel();
		}


		//---------------------------------------------------------------------------------------------------------------------------------
		public void Cancel()
		{
			if (myWebClient != null)
			{
				// A cancelled download still runs its completion handler, which forwards the event
				// to subscribers.
				myWebClient.CancelAsync();
			}
		}

		public System.Exception DownloadRemoteVersionInfoAsync()
		{
			// Clearing first means a failed or cancelled check leaves no values from an earlier
			// one.
			m_strRemoteVersion = string.Empty;
			m_strRemoteZipFile = string.Empty;
			m_strPackageID = string.Empty;
			m_strLocalExeFile = string.Empty;
			m_strInfoText = string.Empty;

			try
			{
				// Returns at once, and the text arrives later in wc_DownloadStringCompleted.
				myWebClient.DownloadStringAsync(new Uri(QDefs.URL_VERSION_INFO));

			}
			catch (Exception ex1)
			{
				return ex1;
			}

			return null;
		}

		public System.Exception DownloadSetupZipAsync()
		{
			initLocalSetupPath();

			try
			{
				// With no parsed package location, m_strRemoteZipFile is empty, so the Uri
				// constructor throws and the exception is returned.
				myWebClient.DownloadFileAsync(new Uri(m_strRemoteZipFile), m_strLocalZipFile); //  Min. NET Framework 4.5!)
			}
			catch (Exception ex2)
			{
				return ex2;
			}

			return null;
		}

		//---------------------------------------------------------------------------------------------------------------------------------


		public Version GetRemoteVersion() { return QUtl.GetVersionFromString(m_strRemoteVersion); }

		/// <summary>
		/// True only when the stored text parses as a Version, e.g. "1.2.3"; an empty string fails.
		/// </summary>
		public bool IsRemoteVersionAvailable() { try { Version v1 = new Version(m_strRemoteVersion); return true; } catch (Exception) { return false; } }

		public bool IsNewerVersionAvailable() { return QUtl.IsMyAppVersionOlder(m_strRemoteVersion); }

        public string GetInfoText() { return m_strInfoText;  }

		private System.Exception ReadVersionInfo(string strVersionFileContents)
		{
			QText qText = new QText(strVersionFileContents);
			// The first line must match a fixed header, ignoring case, before any key is read.
			if (string.Compare(qText.GetLine(0), "ASR-PC-DemoUpdate", StringComparison.OrdinalIgnoreCase) != 0)
				return new Exception("failed to determine version on server\r\n'ASR-PC-DemoUpdate' missing");

			m_strRemoteVersion = qText.GetValue(KEY_APPVERSION);
			if (m_strRemoteVersion.Length < 1) return new Exception("failed to determine version on server\r\n'" + KEY_APPVERSION + "' missing or invalid");

			m_strRemoteZipFile = qText.GetValue(KEY_SETUP_PACKAGE);
			// Runs before the length check so that a bare file name is first expanded into a URL
			// beside the version file.
			make_strRemoteSetupZipPath();
			if (m_strRemoteZipFile.Length < 5) return new Exception("failed to determine update package name on server\r\n'" + KEY_SETUP_PACKAGE + "' missing or invalid");

			m_strLocalExeFile = qText.GetValue(KEY_EXEFILENAME);
			// Each check returns the first problem found, and fields set before a failing check
			// keep their values.
			if (m_strLocalExeFile.Length < 5) return new Exception("failed to determine installer name\r\n '" + KEY_EXEFILENAME + "' missing or invalid");
			m_strLocalExeFile = Path.Combine(m_strLocalSetupPath, m_strLocalExeFile);

			m_strPackageID = qText.GetValue(KEY_SETUP_PACKAGE_ID);
			if (m_strPackageID.Length < 5) return new Exception("failed to read package id\r\n '" + KEY_SETUP_PACKAGE_ID + "' missing or invalid");

			m_strInfoText = qText.GetSection(KEY_INFO_SECTION);

			return null;
		}

		//---------------------------------------------------------------------------------------------------------------------------------
		//
		//      Events
		//

		private void wc_DownloadStringCompleted(object sender, System.Net.DownloadStringCompletedEventArgs e)
		{						
			m_exception = e.Error;
			// Result is read only when there was neither an error nor a cancellation, because
			// reading it otherwise throws; a parse problem then replaces the null error.
			if (!e.Cancelled && e.Error == null) m_exception = ReadVersionInfo(e.Result);

			DownloadVersionInfoCompleted?.Invoke(this, e);
		}

		private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			m_exception = e.Error;
			if (e.Error != null) System.Diagnostics.Debug.WriteLine(e.Error.ToString());
			else System.Diagnostics.Debug.WriteLine("download complete!");

			DownloadSetupPackageCompleted?.Invoke(this, e);
		}

		private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			Debug.WriteLine(string.Format("{0}/{1}", e.BytesReceived, e.TotalBytesToReceive));

			DownloadProgressChanged?.Invoke(this, e);
		}

		//---------------------------------------------------------------------------------------------------------------------------------

		private bool enableTLS12()
		{
			bool rv = false;
			try
			{
				ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
				rv = true;
			}
			catch (Exception)
			{
			}

			return rv;
		}

		private void initLocalSetupPath()
		{
			System.IO.Directory.CreateDirectory(m_strLocalSetupPath);
			// A package name ending in .zip keeps its file name locally; any other name, including
			// an empty one, is saved as setup.zip.
			if (Path.GetExtension(m_strRemoteZipFile).ToLower() == ".zip")
			{
				string fn = Path.GetFileName(m_strRemoteZipFile);
				m_strLocalZipFile = Path.Combine(m_strLocalSetupPath, fn);
			}
			else
			{
				m_strLocalZipFile = Path.Combine(m_strLocalSetupPath, "setup.zip");       // Name of Setup
			}
		}

		private void make_strRemoteSetupZipPath()
		{
			if (string.IsNullOrEmpty(m_strRemoteZipFile)) return;
			// A name that already carries a directory part is left as it is; otherwise the
			// directory of the version-info URL is joined in front of it.
			if (!string.IsNullOrEmpty(QUtl.GetDirectoryNameFromUrl(m_strRemoteZipFile))) return;

			string strVersionInfo = QUtl.GetDirectoryNameFromUrl(QDefs.URL_VERSION_INFO);
			if (!string.IsNullOrEmpty(strVersionInfo))
				m_strRemoteZipFile = Path.Combine(strVersionInfo, m_strRemoteZipFile);
		}




		//---------------------------------------------------------------------------------------------------------------------------------
		// SHA256 checksum
		//
		public byte[] GetBytes_cs(string file)
		{
			SHA256 sha256 = new SHA256Managed();
			byte[] computed = null;
			try
			{
				// The file is opened read-only with shared read access and an 8192-byte buffer; a
				// failure shows an error box and the method returns null.
				using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read, 8192))
				{
					computed = sha256.ComputeHash(fs);
				}
			}
			catch(Exception ex)
			{
				QUtl.MsgBoxError(ex.Message);
			}
			finally
			{
				sha256.Dispose();
			}

			return computed;
		}

		public byte[] ek(byte[] ba, byte[] ka)
		{
			// keeps every second byte and XORs it with the key
			bool is_value = false;
			int j = 0;
			List<byte> baul = new List<byte>();

			// Byte 0 is skipped and every odd position is kept, each XORed with the next key byte
			// while the key index wraps, so 64 input bytes give 32 output bytes.
			foreach (byte bb in ba)
			{
				if (is_value)
				{
					baul.Add((byte)(bb ^ ka[j]));

					if (++j >= ka.Length) j = 0;
				}
				is_value = !is_value;                              // TOGGLE
			}

			return baul.ToArray();
		}

		public byte[] getCS(string id, string prefix)
		{
			// The id is the prefix, then 16 hex characters of key, then 128 of checksum; a wrong
			// prefix or a short or malformed id gives null.
			if (!id.StartsWith(prefix)) return null;

			byte[] key;
			byte[] checksum;

			try
			{
				key = QUtl.HexToBytes(id.Substring(prefix.Length, 16));
				checksum = QUtl.HexToBytes(id.Substring(prefix.Length + 16, 128));
			}
			catch (Exception)
			{
				return null;
			}

			return ek(checksum, key);
		}

		public bool vCS(string path, string id)
		{
			byte[] computedHash = GetBytes_cs(path);
			string strComputed = MyTools.Convert_hexArray_to_String(computedHash);

			string strExpected = null;
			byte[] expectedHash = getCS(id, "ASRPCDEMO");
			if (expectedHash != null)
			{
				strExpected = MyTools.Convert_hexArray_to_String(expectedHash);
				// Both hashes are compared as hex strings, and a wrong prefix or an unreadable id
				// gives false.
				return string.Compare(strComputed, strExpected) == 0;
			}

			return false;
		}
	}
}
