/*
 * Checks a web server for a newer release and, with the user's consent, downloads the installer,
 * runs it and kills the running processes of this application. DoUpdSearch drives the whole flow.
 * It reads the processor IDs through WMI and sends them with the product name and AppVersion to
 * the version endpoint. It then compares the reply to the running version and downloads into the
 * folder from GetDownloadPath. UseFtp picks the download scheme, UpdateCancelPlace is appended to
 * the offer prompt, and CalledByMenu decides whether "nothing to do" and lookup-failure outcomes
 * are reported or stay silent.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BriveVik
{
	public static class UpdateSearch
	{
		private const string mksHttpBase = "http://updates.example/downloads/apps/";
		private const string HttpServer = "updates.example";
		private const string FtpServer = "ftpperso.free.fr";
		private const string Username = "YOUR_FTP_USERNAME";
		private const string Password = "YOUR_FTP_PASSWORD";

		[DllImport("Shell32.dll", CharSet = CharSet.Unicode, SetLastError = false)]
		private static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken,
		    out IntPtr ppszPath);

		/// <summary>
		/// A bare DoUpdSearch() call binds here, since C# prefers an overload that needs no default
		/// arguments; it runs the silent variant.
		/// </summary>
		static public void DoUpdSearch()
		{
			DoUpdSearch(false);
		}

		static public void DoUpdSearch(bool CalledByMenu = false)
		{
	        WebClient wc = new WebClient();
			string NewVersion;
			try {
				// The IDs of all processors are joined with no separator, and the string stays
				// empty when WMI returns none.
				string cpuId = "";
				ManagementObjectSearcher managSearcher = new ManagementObjectSearcher("SELECT ProcessorID FROM Win32_Processor");
				ManagementObjectCollection managCollec = managSearcher.Get();
				if (managCollec.Count > 0) {
					foreach (ManagementObject managObj in managCollec) {
						cpuId += managObj["ProcessorID"]?.ToString();
					}
				}
				managCollec.Dispose();
				managSearcher.Dispose();
				NewVersion = wc.DownloadString(mksHttpBase + "version.php?app=" + Application.ProductName + "&version=" + AppVersion + "&id=" + cpuId);
			} catch {
				wc.Dispose();
	            if (CalledByMenu) {
	                MessageBox.Show("Le fichier de définition de version n'a pu être trouvé.\nVérifiez éventuellement votre connexion Internet.",
	                            "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Error);
	            }
				return;
			}
			wc.Dispose();

			// The whole reply must be three dot-separated numbers, e.g. "2.1.5"; anything else,
			// such as an error page, falls to the final else branch as "no update".
			string MatchPattern = @"^([0-9]+)\.([0-9]+)\.([0-9]+)$";

			Regex r = new Regex(MatchPattern);
			Match m = r.Match(NewVersion);

			if (m.Success) {
	            string[] c = Application.ProductVersion.Split('.');
	            // Versions become one number as major + minor/1000 + build/1000000, so 1.2.3 gives
	            // 1.002003. This needs ProductVersion to have at least three numeric parts, each
	            // below 1000 for the ordering to hold.
	            float curvnum = float.Parse(c[0]) + float.Parse(c[1]) / 1000 + float.Parse(c[2]) / 1000000;
	            
	            // Group 0 is the whole matched text, kept for display and later used in the
	            // installer file name.
	            string newvernum = m.Groups[0].Value;
	            float newvnum = float.Parse(m.Groups[1].Value) + float.Parse(m.Groups[2].Value) / 1000 + float.Parse(m.Groups[3].Value) / 1000000;

	            if (newvnum <= curvnum) {
					if (CalledByMenu) {
						// Equal versions tell the user they are current, while a lower server
						// version says no update is available.
						MessageBox.Show(newvnum < curvnum ? "Aucune mise à jour disponible." : "Vous disposez de la dernière version.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					return;
				}

				if (MessageBox.Show(string.Format("Vous disposez de la version {0}.\nLa version {1} est disponible.\nVoulez-vous la télécharger ?\n\n" + UpdateCancelPlace, AppVersion, newvernum), "Mise à jour disponible", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					return;
				}

				string download_path = "";
				string new_file = "";
				try {
					// download file to Downloads folder					
					download_path = GetDownloadPath();
					// Dots become underscores, so version 2.1.5 yields
					// ProductName_2_1_5_Install.exe.
					new_file = string.Format("{0}_{1}_Install.exe", Application.ProductName, newvernum.Replace('.', '_'));
	                string DownloadLink;
	                if (UseFtp) {
	                    DownloadLink = "ftp://" + FtpServer;
	                } else {
	                    DownloadLink = "http://" + HttpServer;
	                }
	                // FTP and HTTP use the same path; only the scheme and host differ.
	                DownloadLink += "/downloads/apps/" + new_file;
					string Downloaded = Path.Combine(download_path, new_file);
					Console.WriteLine("Download start : {0} => {1}", DownloadLink, Downloaded);
					// Removing an earlier copy makes the existence check after the download
					// reflect this download only; File.Delete does not throw when the file is
					// absent.
					File.Delete(Downloaded);

	                using (WebClient client = new WebClient()) {
	                    // The same credentials are sent whichever scheme UseFtp selected.
	                    client.Credentials = new NetworkCredential(Username, Password);
	                    client.DownloadFile(DownloadLink, Downloaded);
	                }
				} catch (Exception ex) {
					Console.WriteLine(ex.Message);
					MessageBox.Show("Une erreur s'est produite pendant le téléchargement.\nVeuillez réessayer plus tard.\nSi le problème persiste, veuiller contacter Northwind Apps : http://" + HttpServer + ".\nLa nouvelle version peut être également téléchargée depuis ce site.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (!File.Exists(Path.Combine(download_path, new_file))) {
					MessageBox.Show("Le package n'a pas été téléchargé.\nInstallation annulée.\nIl est possible que le serveur soit occupé.\nVeuillez réessayer plus tard.");
					return;
				}

				// In this format, {0} is the placement notice, {1} the download folder and {2} a
				// newline.
				if (MessageBox.Show(string.Format("Téléchargement terminé.{0}{1}{2}Voulez-vous faire la mise à jour maintenant ?{2}{2}Attention, cela va provoquer la fermeture immédiate de toutes les sessions ouvertes de " + Application.ProductName + ".", "\nLe package d'installation a été placé dans votre répertoire de téléchargement:\n", download_path, "\n"), "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
					return;
				}
				try {
					// The installer is started first, then other processes with this executable's
					// name are killed, and the current process is killed last because that ends
					// this method.
					Process.Start(download_path + Path.DirectorySeparatorChar + new_file);
					// kill all other instances of this application
					foreach (Process p in Process.GetProcesses()) {
						if (p.ProcessName == Path.GetFileNameWithoutExtension(Application.ExecutablePath) && p.Id != Process.GetCurrentProcess().Id) {
							p.Kill();
						}
					}
					// see you...
					Process.GetCurrentProcess().Kill();
				} catch {
					// Reached if starting the installer or killing a process fails; the downloaded
					// file stays where it was saved.
					MessageBox.Show("Une erreur s'est produite au lancement de l'installation.\n" + "Fermez toutes les sessions de " + Application.ProductName + " et relancez " + "l'installation à partir du répertoire de téléchargement.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			} else {
				if (CalledByMenu) {
					MessageBox.Show("Aucune mise à jour disponible.", "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		static public string AppVersion {
			get {
	            // return application version (only 3 first numbers)
	            string ver = FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion;
				// we want RRR.ss.bbb				
				string[] tb = ver.Split('.');
				string junk = tb[0];
				if (tb.Length > 1) {
					junk += "." + tb[1];
				}
				if (tb.Length > 2) {
					junk += "." + tb[2];
				}
				return junk;
			}
		}

		private static string GetDownloadPath()
		{
			// get user download folder under vista
			IntPtr outPath;
			// A negative HRESULT means failure. On success the shell allocates the returned
			// string, which is copied into a managed string and then freed with FreeCoTaskMem.
			if (SHGetKnownFolderPath(new Guid("{374DE290-123F-4565-9164-39C4925E467B}"), 0x4000, new IntPtr(0), out outPath) >= 0) {
				string DownloadPath = Marshal.PtrToStringUni(outPath);
				Marshal.FreeCoTaskMem(outPath);
				return DownloadPath;
			}

			MessageBox.Show("Le répertoire des téléchargements n'a pu être trouvé.\nLe fichier a été chargé dans votre répertoire \"Mes documents\"", "Recherche de mises à jour", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			// Falls back to the user's documents folder, and the warning appears before the
			// download starts.
			return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
		}

		/// <summary>
		/// When true, the installer is fetched from the FTP host instead of the HTTP host.
		/// </summary>
		public static bool UseFtp { get; set; } = false;

		public static string UpdateCancelPlace { get; set; } = "Note : Vous pouvez annuler la recherche automatique des mises à jour dans les préférences.";
	}
}
