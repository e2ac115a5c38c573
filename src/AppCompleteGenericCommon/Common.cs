/*
 * Common keeps process-wide static state for the server host: the application and MDrivenServer
 * URLs with a change history, a list of remembered errors, logging routed through a hook, temp and
 * data directory paths, and a shutdown flag. Most operations forward to an IAppBridge set by
 * InstallAppBridge. Until a bridge is installed, those calls do nothing and return "" or a fixed
 * text. Other helpers work on files directly: mirroring a deployment tree that uses .delete marker
 * files, copying with a retry after renaming a locked target, reading and writing checksum files,
 * and taking start arguments from an XML override file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using AppCompleteGeneric;
using Eco.ModelLayer;
using MDriven.MDrivenServer;

namespace AppCompleteGenericCommon {
	/// <summary>
	/// Payload handed to LoggingHook subscribers. E is null for plain messages, and Debug is only
	/// as set by the three-argument CentralLogging; DebugInfo passes false.
	/// </summary>
	public class LoggingEventArgs : EventArgs {
		public string Message;
		public Exception E;
		public bool Debug;
	}

	public static class Common {
		/// <summary>
		/// Starts as "", so GetApplicationServerUrl returns "" until SetApplicationServerUrl runs.
		/// </summary>
		private static string _url="";
		/// <summary>
		/// Timestamped text entries, appended on each URL change. GetUrlHistory returns this same
		/// list instance.
		/// </summary>
		private static List<string> _urlHistory = new List<string>();
		private static List<string> _rememberTheseErrors = new List<string>();
		/// <summary>
		/// Filled from HardServerUrl.xml. Once non-empty, it replaces every argument later passed
		/// to SetApplicationServerUrl.
		/// </summary>
		private static string _hardurl = "";
        private static bool _HoldOffAllActivity = false;

		/// <summary>
		/// Set on the first SetApplicationServerUrl call, so the override file is read at most once
		/// per process, even when it is missing.
		/// </summary>
		private static bool _havecheckedHardServerUrl;
		private static string _mdrivenserverurl;
		/// <summary>
		/// Null until InstallAppBridge; every forwarding method checks it before calling.
		/// </summary>
		private static IAppBridge _appBridge;
        /// <summary>
        /// Each CentralLogging call raises this with a null sender. With no subscriber, messages
        /// are dropped.
        /// </summary>
        public static EventHandler<LoggingEventArgs> LoggingHook;

		/// <summary>
		/// Logs only when the value changes, but stores it every time.
		/// </summary>
		public static void SetMDrivenServerUrl(string uri) {
			if (_mdrivenserverurl != uri)
				CentralLogging("MDrivenServer URI set to: "+ uri);
			_mdrivenserverurl = uri;
		}
		public static string GetMDrivenServerUrl()
		{
			var u = _mdrivenserverurl;
			if (u == null)
				return "";
			if (u.Length > 0)
				if (u[u.Length - 1] != '/')
					u += "/";
			return u;
		}
		public static void SetApplicationServerUrl(string uri) {
			// On the first call only, looks in the App_Data folder for HardServerUrl.xml and takes
			// its root attribute HardServerUrl as a fixed URL.
			if (!_havecheckedHardServerUrl) {
				_havecheckedHardServerUrl = true;
				var fdir = GetFilePathToAppData();
				var f = fdir + Path.DirectorySeparatorChar + "HardServerUrl.xml";
				if (File.Exists(f)) {
					var x1= XDocument.Load(f);
					if (x1 != null) {
						if (x1.Root != null) {
							var x2 = x1.Root.Attribute(XName.Get("HardServerUrl"));
							if (x2 != null){
								_hardurl = x1.Root.Attribute(XName.Get("HardServerUrl")).Value;
        						_urlHistory.Add(DateTime.Now.ToLongTimeString()+" HardServerUrl set from file:" +f+ " to " + _hardurl);
								CentralLogging(f+ " found and applied: "+_hardurl);
							}

						}
					}
				} else {
					// Logged once only, because the flag above stops later checks.
					CentralLogging(f+" NOT found - App url is unchanged: "+uri);
				}
			}
			if (_hardurl != "")
			{
				_url = _hardurl;
			}
			else
			{
				// History records only real changes; setting the same URL again adds nothing.
				if (_url != uri) {
					_urlHistory.Add(DateTime.Now.ToLongTimeString()+" oldUrl: " + _url+" newurl:" + uri);
				}
				_url = uri;
			}
		}
		public static string GetApplicationServerUrl() {
			var u = _url;
			if (u.Length > 0) 
				if (u[u.Length - 1] != '/')
					u += "/";
			return u;
		}

		public static List<string> GetUrlHistory() {
			// Returns the live list, not a copy, so callers see later entries.
			return _urlHistory;
		}

		public static List<string> GetRememberdErros() {
			return _rememberTheseErrors;
		}

		public static void RememberThisError(string p) {
			_rememberTheseErrors.Add(DateTime.Now.ToLongTimeString() + " " +p);
		}

		/// <summary>
		/// Case-insensitive prefix test on the MDrivenServer URL; an unset URL gives "" and so
		/// false.
		/// </summary>
		public static bool ServerUsesSSL()
		{
			var u = GetMDrivenServerUrl();
			if (u.ToLower().StartsWith("https"))
				return true;
			return false;
		}

		public static TypeDictionary LoadTypeDictionary() {
			var xmldd = new TypeDictionary();

			// The resource name must match an embedded resource exactly; otherwise the stream is
			// null and the StreamReader constructor throws.
			using var x = new StreamReader(typeof(Common).Assembly.GetManifestResourceStream("AppCompleteGeneric.EcoDataTypes.xml"));
			var r = new TypeDictionaryReader();
			var doc = new System.Xml.XmlDocument();
			doc.Load(x);

			r.ReadXml(doc, xmldd);

			return xmldd;
		}

		/// <summary>
		/// Inverse of GetDatabaseIdFromString. Any other value, including none, throws instead of
		/// returning a default.
		/// </summary>
		public static string GetDBIdentityString(DatabaseIdentity dbid) {
			switch (dbid) {
				case DatabaseIdentity.admin:
					return "admin";
				case DatabaseIdentity.A0:
					return "A0";
				case DatabaseIdentity.A1:
					return "A1";
				case DatabaseIdentity.A2:
					return "A2";
				default:
					throw new Exception("GetDBIdentityString " + dbid);
			}
		}

		/// <summary>
		/// Case-sensitive: "a0" or any unknown text gives DatabaseIdentity.none rather than an
		/// exception.
		/// </summary>
		public static DatabaseIdentity GetDatabaseIdFromString(string p) {
			switch (p) {
				case "admin":
					return DatabaseIdentity.admin;
				case "A0":
					return DatabaseIdentity.A0;
				case "A1":
					return DatabaseIdentity.A1;
				case "A2":
					return DatabaseIdentity.A2;
				default:
					return DatabaseIdentity.none;
			}
		}


		/// <summary>
		/// This and the following bridge wrappers return "" when no bridge is installed.
		/// </summary>
		public static string GetInvalidatedCacheModules(bool freshest) {
			if (_appBridge != null)
				return _appBridge.GetInvalidatedCacheModules(freshest);
			return "";
		}

		public static string GetUpdatedCacheModules(bool freshest) {
			if (_appBridge != null)
				return _appBridge.GetUpdatedCacheModules(freshest);
			return "";
		}

		public static string GetRecentlyUpdated() {
			if (_appBridge != null)
				return _appBridge.GetRecentlyUpdated();
			return "";
		}

		public static string GetManifestRowsForCacheModule(int id) {
			if (_appBridge != null)
				return _appBridge.GetManifestRowsForCacheModule(id);
			return "";
		}

		public static string FindSyncBlockWithDelete(string aTimeString, out DateTime lasttime, string aLookForId) {
			if (_appBridge != null)
				return _appBridge.FindSyncBlockWithDelete(aTimeString,out lasttime, aLookForId);
			// The out parameter must be assigned, so without a bridge the caller gets
			// DateTime.MinValue and "".
			lasttime=DateTime.MinValue;
			return "";
		}

		public static void DeleteCacheModule(string viewModel, int objectid) {
			if (_appBridge != null)
				_appBridge.DeleteCacheModule(viewModel, objectid);
		}

		internal static void TruncHistory() {
			if (_appBridge != null)
				_appBridge.TruncHistory();
		}

		internal static string TruncHistoryStatus() {
			if (_appBridge != null)
				return _appBridge.TruncHistoryStatus();
			return "";
		}

		public static string GetSpecificSyncBlockForDebug(string databaseIdentity, int id) {
			if (_appBridge != null)
				return _appBridge.GetSpecificSyncBlockForDebug(databaseIdentity, id);
			return "";
		}

		/// <summary>
		/// Replaces any earlier bridge. Passing null turns every forwarding method back into a
		/// no-op.
		/// </summary>
		public static void InstallAppBridge(IAppBridge appBridge) {
			_appBridge = appBridge;
		}

		public static void EnsureMDrivenServerSynk(string databaseIdentity) {
			if (_appBridge != null)
				_appBridge.EnsureMDrivenServerSynk(databaseIdentity);
		}
		public static void EnsureAdminTables(string databaseIdentity, ACApplication acApplication) {
			if (_appBridge != null)
				_appBridge.EnsureAdminTables( databaseIdentity, acApplication);
		}

		public static void EnsureCacheInvalidationTables(string databaseIdentity) {
			if (_appBridge != null)
				_appBridge.EnsureCacheInvalidationTables(databaseIdentity);
		}
		public static void EnsureVersioningTablesInDB(string databaseIdentity) {
			if (_appBridge != null)
				_appBridge.EnsureVersioningTablesInDB(databaseIdentity);
		}

		public static void GetModelFromMaster(string databaseIdentity) {
			if (_appBridge != null)
				_appBridge.GetModelFromMaster(databaseIdentity);
		}

		public static void DebugInfo(string intro) {
			CentralLogging(intro, null, false);
		}

		public static void CentralLogging(string message, Exception e) {
			CentralLogging(message, e, false);
		}

		/// <summary>
		/// All logging overloads end here.
		/// </summary>
		public static void CentralLogging(string message, Exception e, bool debug) {
            if (LoggingHook != null) {
                LoggingHook(null,new LoggingEventArgs() {Message = message, E = e, Debug = debug });
            }
		}

		/// <summary>
		/// e must be non-null, since its type name is read first; the message reads like
		/// "IOException Access denied".
		/// </summary>
		public static void CentralLogging(Exception e) {
			CentralLogging(e.GetType().Name + " " + e.Message, e);
		}


		public static void CentralLogging(string message) {
			CentralLogging(message, null);
		}


		private static string _installedTempDirectoryPath;

		public static void InstallTempDirectoryPath(string path) {
			_installedTempDirectoryPath = path;
		}


		/// <summary>
		/// Recursively deletes subfolders whose name starts with "tmp" and is longer than five
		/// characters, e.g. "tmp123" goes and "tmp12" stays. Any exception ends the loop silently,
		/// leaving the remaining folders untouched.
		/// </summary>
		public static void OldVersionsTmpXXFilesCleanUp(string datadir) {
			try {
				foreach (string trash in Directory.EnumerateDirectories(datadir)) {
					var name = Path.GetFileName(trash);
					if (name.StartsWith("tmp"))
						if (name.Length > 5) {
							Directory.Delete(trash, true);
							Common.CentralLogging("Deleted " + trash + "\r\n");
						}
				}
			} catch {
			}
		}

		/// <summary>
		/// An installed path wins unless it is null or empty; otherwise the system temp path is
		/// used.
		/// </summary>
		public static string DirectoryForTempAss() {
			if (!string.IsNullOrEmpty(_installedTempDirectoryPath))
				return _installedTempDirectoryPath;
			return Path.GetTempPath();
		}

		public static string GetBestGuessColdStartCodeDress() {
			// Points to a ModelCodeAssemblies folder beside App_Data, reached through "..".
			return GetFilePathToAppData() + Path.DirectorySeparatorChar + ".." + Path.DirectorySeparatorChar + "ModelCodeAssemblies";
		}

		public static string GetFilePathToAppData() {
			// Uses the AppDomain "DataDirectory" value when set; otherwise the App_Data folder
			// under the current directory.
			var datafolder = AppDomain.CurrentDomain.GetData("DataDirectory");
			if (datafolder == null)
				return Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "App_Data";
			return datafolder.ToString();
		}

		/// <summary>
		/// Hashes the bytes with SHA-256 into 64 uppercase hex characters without dashes.
		/// checksumonfile stays "not yet set" when the file or its checksum attribute is missing,
		/// so comparing the two outputs tells whether the content changed since the last write. The
		/// array is passed by ref but never reassigned.
		/// </summary>
		public static void ChecksumByteArray_Read(ref byte[] modlrfile, out string checksumofthis, out string checksumonfile,string fileforchecksum) {
			checksumonfile = "not yet set";
			var managed = new System.Security.Cryptography.SHA256Managed();
			byte[] hash = managed.ComputeHash(modlrfile);
			checksumofthis = BitConverter.ToString(hash).Replace("-", string.Empty);

			if (File.Exists(fileforchecksum)) {
			var x1= XDocument.Load(fileforchecksum);
					if (x1.Root != null) {
							var x2 = x1.Root.Attribute("checksum");
							if (x2 != null)
								checksumonfile = x2.Value;


				}
			}
		}

		public static void ChecksumByteArray_Write(string checksumofthis, string fileforchecksum) {
			// Builds the XML by string concatenation, so the checksum must hold no quote
			// characters; the hex text from ChecksumByteArray_Read contains none.
			var x = XDocument.Parse("<root checksum='" + checksumofthis + "' written='"+DateTime.Now.ToString("yyyyMMdd HH:mm:ss")+"'></root>");
			x.Save(fileforchecksum);
		}

		public static DateTime MajorEventOccuredTime { get; set; }

		public static string AppName { get; set; }

		/// <summary>
		/// While true, GetConnectionStringToEmbeddedDB throws "Hard close" instead of returning a
		/// connection string.
		/// </summary>
		public static bool ShutDownAndKillEverything {
			get { return _HoldOffAllActivity; }
			set { _HoldOffAllActivity = value; }
		}

		public static string GetConnectionStringToEmbeddedDB() {
			if (ShutDownAndKillEverything)
				throw new Exception("Hard close");
			// The VistaDB file is chosen only when the marker file exists and no
			// DatabaseCompact.sdf is present; an existing .sdf always keeps the compact database.
			if (Common.GetEmbeddedDBIsVistaDBNotCompact()) {
				return "Data Source='" + GetFilePathToAppData() + Path.DirectorySeparatorChar + "DatabaseVistaDB.vdb6';Pooling=true;Open Mode=SingleProcessReadWrite;";
			}

			return "Data Source=|DataDirectory|DatabaseCompact.sdf;Max Database Size=4090;";
		}

		public static bool GetEmbeddedDBIsVistaDBNotCompact() {
			if ((File.Exists(GetFilePathToAppData() + Path.DirectorySeparatorChar + "UseVistaDBIfThisFileExists.xml")) && (!File.Exists(GetFilePathToAppData() + Path.DirectorySeparatorChar + "DatabaseCompact.sdf")))
				return true;
			return false;
		}

		public static string GetAppTitle() {
			var result = "MDrivenServer";
			// E.g. AppName "Shop" gives "Shop-MDrivenServer"; when empty, the result is just
			// "MDrivenServer".
			if (!string.IsNullOrEmpty(AppName))
				result = AppName + "-" + result;
			return result;
		}

		public static void UseWindowsAuthentication() {
			if (_appBridge != null)
				_appBridge.UseWindowsAuthentication();
		}

		public static void UseFormsAuthentication() {
			if (_appBridge != null)
				_appBridge.UseFormsAuthentication();
		}

		public static void RestartMDrivenServer() {
			if (_appBridge != null)
				_appBridge.RestartMDrivenServer();
		}

		public static string EvolveAdminDB()
		{
			if (_appBridge != null)
				return _appBridge.EvolveAdminDB();
			return "";
		}

		public static string RepairEvolveAdminDB()
		{
			if (_appBridge != null)
				return _appBridge.RepairEvolveAdminDB();
			return "";
		}

		public static string ReadEvolveScript()
		{
			if (_appBridge != null)
				return _appBridge.ReadEvolveScript();
			return "";
		}

		public static void WriteEvolveScript(string ascript)
		{
			if (_appBridge != null)
				_appBridge.WriteEvolveScript(ascript);
		}

		/// <summary>
		/// Unlike the other wrappers, this one and ColumnFieldConsistencyCheck return "not
		/// implemented" when no bridge is installed.
		/// </summary>
		public static string ValidateDB(string slot) {
			if (_appBridge != null)
				return _appBridge.ValidateDB(slot);
			return "not implemented";
		}

		public static string ColumnFieldConsistencyCheck(string slot) {
			if (_appBridge != null)
				return _appBridge.ColumnFieldConsistencyCheck(slot);
			return "not implemented";
		}

		/// <summary>
		/// Trailing separators are trimmed so that Replace maps each source path onto the target
		/// root. A file ending in ".delete" removes the matching target file, e.g.
		/// src/bin/a.dll.delete deletes target/bin/a.dll. Every other file is copied, and info gets
		/// one line per copied file and per failed delete.
		/// </summary>
		public static void MirrorFilesFrom(string rootpath, string targetrootpath, out List<string> info) {
			info=new List<string>();
			if (targetrootpath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				targetrootpath = targetrootpath.Substring(0, targetrootpath.Length - 1);
			if (rootpath.EndsWith(Path.DirectorySeparatorChar.ToString()))
				rootpath = rootpath.Substring(0, rootpath.Length - 1);
			if (Directory.Exists(rootpath)) {
				var files = Directory.GetFiles(rootpath, "*.*", SearchOption.AllDirectories);
				foreach (var f in files) {
					if (Path.GetExtension(f).ToLower() == ".delete") {
						// ChangeExtension with null strips only the last extension, ".delete".
						var targetfilename = Path.ChangeExtension(f.Replace(rootpath, targetrootpath), null); 
						if (File.Exists(targetfilename)) {
							try {
								File.Delete(targetfilename);
							} catch (Exception e) {
								info.Add("Failed to delete " + targetfilename + "; " + e.Message);
							}
						}
					} else {
						var targetfilename = f.Replace(rootpath, targetrootpath);
						Directory.CreateDirectory(Path.GetDirectoryName(targetfilename));
						string success;
						// When the check returns false, success keeps its "unchanged" text;
						// otherwise StubbornCopy overwrites it.
						if (CheckFileIsNotWebConfigOrIfWebConfigIsChanged(f, targetfilename, out success))
						StubbornCopy(f, targetfilename, out success);
						info.Add(success);
					}
				}
			}
		}

		private static bool CheckFileIsNotWebConfigOrIfWebConfigIsChanged(string f, string targetfilename, out string success) {
			// Compares the full text. A missing target gives null, and string.CompareTo(null) is
			// nonzero, so the file is copied.
			if (targetfilename.ToLower().EndsWith("web.config")) { //if web is changed the site will be restarted - no need for file deployment then
				success = "Replacing web.config will restart system - so we check content to avoid doing this if not needed";
				var newFile = File.ReadAllText(f);
				var oldFile = File.Exists(targetfilename) ? File.ReadAllText(targetfilename) : null;
				if (newFile.CompareTo(oldFile) == 0) {
					success += "\r\nweb.config was found to be unchanged so not replaced";
                    return false;
				} else {
                    return true;
				}
			} else {
				success = "Not web.config";
                return true;
			}
		}

		/// <summary>
		/// On a failed copy, removes any old .todelete file, renames the current target to
		/// .todelete, and retries. The result text stays "Copied ..." plus a note unless the retry
		/// also throws.
		/// </summary>
		private static void StubbornCopy(string f, string targetfilename, out string success) {
			success = "Copied " + targetfilename;
			try {
				if(CopyIfNewer(f, targetfilename))
					success = "Actually Copied  " + targetfilename;
				else
					success = "Skipped(not newer) " + targetfilename;
			} catch {
				try {
					if (File.Exists(targetfilename + ".todelete"))
						File.Delete(targetfilename + ".todelete");
				} catch {
				} //if the delete fails - we have not choise but to fail the next Copy
				try {
					if (File.Exists(targetfilename)) {
						success += " - tried to move current file to .delete";
						File.Move(targetfilename, targetfilename + ".todelete");
					}
				} catch {
				}
				try {
					CopyIfNewer(f, targetfilename);
				} catch (Exception e) {
					success = "Failed to Copy " + targetfilename + "; " + e.Message;
				}
			}
		}

		private static bool CopyIfNewer(string from, string tom) {
			if (File.Exists(from) && File.Exists(tom)) {
				// Skips when the target's UTC write time is the same or later, e.g. target 10:05
				// and source 10:00 gives false. A missing target always copies.
				if(File.GetLastWriteTimeUtc(tom)>= File.GetLastWriteTimeUtc(from))
					return false;
				
			}
			File.Copy(from,tom,true);
			return true;
		}

		/// <summary>
		/// Holds whatever text SetLoadBalancerStatus last stored; null until the first call.
		/// </summary>
		private static string _lastTimeCachedResultCheckLoadBalancerResult;
		public static void SetLoadBalancerStatus(string lastTimeCachedResultCheckLoadBalancerResult) {
			_lastTimeCachedResultCheckLoadBalancerResult = lastTimeCachedResultCheckLoadBalancerResult;
		}
		public static string GetLoadBalancerStatus() {
			return _lastTimeCachedResultCheckLoadBalancerResult;
		}

		internal static void SubmitUploadedModelAsNewVersion(ACApplication aCApplication) {
			if (_appBridge != null)
				_appBridge.SubmitUploadedModelAsNewVersion(aCApplication);
		}

		internal static void RefreshSSJobs(ACApplication aCApplication) {
			if (_appBridge != null)
				_appBridge.RefreshSSJobs(aCApplication);
		}

		public static string[] ConsiderArgsInAppDataFile(string[] args) {
			// Always looks under the current directory's App_Data, not GetFilePathToAppData.
			var f = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "App_Data" + Path.DirectorySeparatorChar + "CommandLineOverride.xml";
			if (!File.Exists(f)) {
			try {
				var websitename = Environment.GetEnvironmentVariable("WEBSITE_SITE_NAME");
				if (!string.IsNullOrEmpty(websitename)) {
					Common.CentralLogging("WEBSITE_SITE_NAME:"+websitename);
					// Only when the plain override file is absent and WEBSITE_SITE_NAME is set
					// does the Azure-specific file name get used.
					f = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "App_Data" + Path.DirectorySeparatorChar + "CommandLineOverrideForAzureWebApp.xml";
				}
				else { Common.CentralLogging("WEBSITE_SITE_NAME NOT PRESENT");}
			} catch {
			}	
			}
			if (File.Exists(f)) {
				Common.CentralLogging("Detected setting file : " + f);
				var xconfig = XDocument.Load(f);
				// Each <arg> child of the root becomes one argument with a leading dash, e.g.
				// <arg>port=80</arg> gives "-port=80". A file without arg elements falls through
				// to the original args.
				var xparamlist = xconfig.Root.Elements("arg");
				if (xparamlist != null)
					if (xparamlist.Count() > 0) {
						var xresult = new string[xparamlist.Count()];
						var count = 0;
						foreach (var x in xparamlist) {
							xresult[count] = "-" + x.Value;
							count++;
						}
						Common.CentralLogging("Start Arguments taken from : " + f);
						Common.CentralLogging("Start Arguments are : " + string.Join(" ", xresult));
						return xresult;
					}
			} else {
				Common.CentralLogging("Missing setting file : " + f);
			}
			Common.CentralLogging("Start Arguments are : " + string.Join(" ", args));
			return args; 
		}

		/// <summary>
		/// Set when the class is first initialized; SetServerRestartedTime can replace it.
		/// </summary>
		static DateTime _ServerRestartedTime = DateTime.Now;
		public static void SetServerRestartedTime(DateTime serverRestartedTime)
		{
			_ServerRestartedTime = serverRestartedTime;
		}
		public static DateTime GetServerRestartedTime()
		{
			return _ServerRestartedTime;
		}
		public static string GetServerRestartedTimeAsString() {
			// Hours are rounded to two decimals, e.g. 90 minutes gives " uptime h:1.5".
			TimeSpan time = (DateTime.Now - GetServerRestartedTime());
			return string.Format(" uptime h:{0}", Math.Round(time.TotalHours, 2));
		}
	}
}
