/*
 * Tests for the static Common helper in two groups: calls that Common hands on to an installed app
 * bridge, and the settings, paths, logging and file handling it keeps for the whole process. The
 * bridge tests install a recording bridge, drive an ACApplication and Common itself, and then
 * check both the answers and the order of the recorded calls. The settings tests give each test a
 * fresh temp folder and point DataDirectory, the current directory or environment variables at it.
 * Dispose then puts all that process-wide state back. Common holds all of this in static state, so
 * each test sets what it depends on and restores it afterwards.
 */
using System.Security.Cryptography;
using AppCompleteGeneric;
using AppCompleteGenericCommon;
using MDriven.MDrivenServer;
using Xunit;

namespace AppCompleteGeneric.Tests
{
    public class CommonBridgeTests
    {
        [Fact]
        public void DelegatingCallsPassTheirArgumentsToTheBridgeAndReturnItsAnswer()
        {
            var space = Spaces.NewSpace();
            // The app gets the A1 slot, and every app call expected in bridge.Calls carries A1, so
            // the app's database identity is what these calls pass along.
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A1);
            // The name is set before any call because EnsureAdminTables,
            // SubmitUploadedModelAsNewVersion and RefreshSSJobs are expected to pass it, Shop, to
            // the bridge.
            app.Name = "Shop";
            var bridge = new RecordingBridge();
            // The bridge is static state in Common, so the finally block sets it back to null and
            // later tests do not see the recorder.
            Common.InstallAppBridge(bridge);
            try
            {
                // These nine calls return nothing, so they are checked only through the order of
                // bridge.Calls at the end.
                app.EnsureVersioningTablesInDB();
                app.EnsureMDrivenServerSynk();
                app.EnsureCacheInvalidationTables();
                app.EnsureAdminTables();
                app.GetModelFromMaster();
                app.DeleteCacheModule("Orders", 5);
                app.TruncHistory();
                app.SubmitUploadedModelAsNewVersion();
                app.RefreshSSJobs();
                // Each expected answer is "answer", the method name, then its arguments as text,
                // so a mismatch shows which argument went wrong; the bool true arrives as True.
                Assert.Equal("answer GetSpecificSyncBlockForDebug A1 9", app.GetSpecificSyncBlockForDebug(9));
                Assert.Equal("answer GetInvalidatedCacheModules True", app.GetInvalidatedCacheModules(true));
                Assert.Equal("answer GetUpdatedCacheModules False", app.GetUpdatedCacheModules(false));
                Assert.Equal("answer GetRecentlyUpdated", app.GetRecentlyUpdated());
                Assert.Equal("answer GetManifestRowsForCacheModule 3", app.GetManifestRowsForCacheModule(3));
                Assert.Equal("answer TruncHistoryStatus", app.TruncHistoryStatus());
                // time is passed by ref: the expected answer shows the bridge received the input
                // string, and afterwards time holds the bridge's moment as date, time and
                // milliseconds text.
                var time = "2024-01-01";
                Assert.Equal("answer FindSyncBlockWithDelete 2024-01-01 id7", app.FindSyncBlockWithDelete(ref time, "id7"));
                Assert.Equal("2024-05-06 00:00:00.000", time);
                // This overload returns the same moment through an out DateTime instead of
                // rewriting a string.
                Assert.Equal("answer FindSyncBlockWithDelete t id", Common.FindSyncBlockWithDelete("t", out var lasttime, "id"));
                Assert.Equal(new DateTime(2024, 5, 6), lasttime);
                // Called on Common directly, the slot is given as a string, A2, instead of being
                // taken from an app.
                Assert.Equal("answer GetSpecificSyncBlockForDebug A2 1", Common.GetSpecificSyncBlockForDebug("A2", 1));
                // This call has no answer to check; it is verified by being the last entry in
                // bridge.Calls.
                Common.EnsureVersioningTablesInDB("A0");

                // Take(9) checks only the app calls, in order; the calls made through Common
                // afterwards are left out, except the last one, which is checked below.
                Assert.Equal(new[] { "EnsureVersioningTablesInDB A1", "EnsureMDrivenServerSynk A1", "EnsureCacheInvalidationTables A1", "EnsureAdminTables A1 Shop",
                    "GetModelFromMaster A1", "DeleteCacheModule Orders 5", "TruncHistory", "SubmitUploadedModelAsNewVersion Shop", "RefreshSSJobs Shop" },
                    bridge.Calls.Take(9));
                Assert.Equal("EnsureVersioningTablesInDB A0", bridge.Calls.Last());
            }
            finally
            {
                Common.InstallAppBridge(null);
            }
        }

        [Fact]
        public void WithNoBridgeTheCallsAnswerEmptyOrNotImplemented()
        {
            // The bridge is cleared first so the result does not depend on what another test left
            // installed.
            Common.InstallAppBridge(null);
            // With no bridge, the calls are expected to work even on an app made with new, with no
            // space and no name.
            var app = new ACApplication();
            app.EnsureAdminTables();
            app.TruncHistory();
            // Queries that return text answer the empty string, and the out time comes back as
            // DateTime.MinValue.
            Assert.Equal("", app.TruncHistoryStatus());
            Assert.Equal("", app.GetRecentlyUpdated());
            Assert.Equal("", Common.FindSyncBlockWithDelete("t", out var lasttime, "id"));
            Assert.Equal(DateTime.MinValue, lasttime);
            Assert.Equal("", Common.EvolveAdminDB());
            Assert.Equal("", Common.ReadEvolveScript());
            // ValidateDB and ColumnFieldConsistencyCheck answer "not implemented" instead of the
            // empty string.
            Assert.Equal("not implemented", Common.ValidateDB("A0"));
            Assert.Equal("not implemented", Common.ColumnFieldConsistencyCheck("A0"));
        }
    }

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own temp folder, and
    /// Dispose puts back every piece of process-wide state the tests change.
    /// </summary>
    public class CommonSettingsTests : IDisposable
    {
        /// <summary>
        /// The "n" format writes the Guid as 32 hex digits without hyphens, so each test's folder
        /// name is unique.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "common" + Guid.NewGuid().ToString("n"))).FullName;
        /// <summary>
        /// Saved so Dispose can restore it, because several tests change the current directory of
        /// the whole process.
        /// </summary>
        private readonly string currentDirectory = Directory.GetCurrentDirectory();

        public void Dispose()
        {
            // Clearing DataDirectory lets the next test start from the current-directory fallback
            // that FoldersComeFromDataDirectoryOrTheCurrentDirectory expects.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            Directory.SetCurrentDirectory(currentDirectory);
            Environment.SetEnvironmentVariable("WEBSITE_SITE_NAME", null);
            Common.ShutDownAndKillEverything = false;
            Common.LoggingHook = null;
            // The current directory is restored above, before the folder is deleted, since the
            // current directory may point into this folder; the delete is recursive and removes
            // everything the test wrote.
            Directory.Delete(folder, true);
        }

        private string InFolder(params string[] names)
        {
            // Joins the folder with the given names: for example, InFolder("App_Data", "x.xml")
            // gives folder/App_Data/x.xml.
            return Path.Combine(new[] { folder }.Concat(names).ToArray());
        }

        [Fact]
        public void MDrivenServerUrlGetsATrailingSlashAndTellsSSL()
        {
            // A url without a trailing slash gets one, and a url that has one is kept as it is;
            // SSL is judged by the scheme, https giving true and http false.
            Common.SetMDrivenServerUrl("https://server.local/mdriven");
            Assert.Equal("https://server.local/mdriven/", Common.GetMDrivenServerUrl());
            Assert.True(Common.ServerUsesSSL());
            Common.SetMDrivenServerUrl("http://server.local/");
            Assert.Equal("http://server.local/", Common.GetMDrivenServerUrl());
            Assert.False(Common.ServerUsesSSL());
        }

        // The only test that sets the application url: Common reads HardServerUrl.xml once per process.
        [Fact]
        public void ApplicationServerUrlIsOverriddenByHardServerUrlFile()
        {
            // DataDirectory points at the temp folder before the file is written, so Common looks
            // for HardServerUrl.xml there.
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            File.WriteAllText(InFolder("HardServerUrl.xml"), "<root HardServerUrl='http://hard.local/app'/>");

            // The url given here is expected to lose to the file's url, which also gets a trailing
            // slash.
            Common.SetApplicationServerUrl("http://given.local/");
            Assert.Equal("http://hard.local/app/", Common.GetApplicationServerUrl());
            Assert.Contains(Common.GetUrlHistory(), h => h.Contains("HardServerUrl set from file"));
        }

        [Fact]
        public void LoggingHookReceivesMessagesAndErrorsAreRemembered()
        {
            var received = new List<LoggingEventArgs>();
            // The hook collects the event args, so the test can check message, exception and debug
            // flag for each entry.
            Common.LoggingHook = (sender, e) => received.Add(e);
            var failure = new InvalidOperationException("boom");
            Common.CentralLogging("hello");
            // An exception is expected to be logged as its type name, a space and its Message,
            // with the exception object itself carried in E.
            Common.CentralLogging(failure);
            Common.DebugInfo("detail");
            Common.CentralLogging("debug", null, true);

            Assert.Equal(new[] { "hello", "InvalidOperationException boom", "detail", "debug" }, received.Select(e => e.Message));
            Assert.Same(failure, received[1].E);
            // Only the explicit third argument true marks an entry as debug; DebugInfo entries are
            // not flagged.
            Assert.Equal(new[] { false, false, false, true }, received.Select(e => e.Debug));

            Common.RememberThisError("disk full");
            // A remembered error is expected as the last entry of the list, with some prefix and a
            // space before the text.
            Assert.EndsWith(" disk full", Common.GetRememberdErros().Last());
        }

        [Fact]
        public void SlotNamesMapBothWays()
        {
            // Each real slot converts to its string and back to the same value.
            foreach (var slot in new[] { DatabaseIdentity.admin, DatabaseIdentity.A0, DatabaseIdentity.A1, DatabaseIdentity.A2 })
                Assert.Equal(slot, Common.GetDatabaseIdFromString(Common.GetDBIdentityString(slot)));
            Assert.Equal(DatabaseIdentity.none, Common.GetDatabaseIdFromString("A9"));
            // none has no string: an unknown name such as A9 maps to none, and asking for none's
            // string throws; Assert.Throws requires exactly System.Exception, not a subclass.
            Assert.Throws<Exception>(() => Common.GetDBIdentityString(DatabaseIdentity.none));
        }

        [Fact]
        public void TypeDictionaryIsReadFromTheEmbeddedDataTypes()
        {
            var types = Common.LoadTypeDictionary();
            Assert.Equal(typeof(string), types["string"]);
            Assert.Equal(typeof(DateTime), types["DateTime"]);
            // The type dictionary is read from data that Common embeds; the model type name Blob
            // maps to byte[].
            Assert.Equal(typeof(byte[]), types["Blob"]);
        }

        [Fact]
        public void FoldersComeFromDataDirectoryOrTheCurrentDirectory()
        {
            // With DataDirectory unset, App_Data under the current directory is used, and the
            // cold-start code folder is reached through ".." with the path left unnormalised.
            Directory.SetCurrentDirectory(folder);
            Assert.Equal(InFolder("App_Data"), Common.GetFilePathToAppData());
            Assert.Equal(InFolder("App_Data", "..", "ModelCodeAssemblies"), Common.GetBestGuessColdStartCodeDress());
            // Once DataDirectory is set, it is used as it is, with no App_Data added.
            AppDomain.CurrentDomain.SetData("DataDirectory", InFolder("data"));
            Assert.Equal(InFolder("data"), Common.GetFilePathToAppData());

            // Null installs no temp path, so the system temp path is used; the last null puts that
            // default back for later tests.
            Common.InstallTempDirectoryPath(null);
            Assert.Equal(Path.GetTempPath(), Common.DirectoryForTempAss());
            Common.InstallTempDirectoryPath(folder);
            Assert.Equal(folder, Common.DirectoryForTempAss());
            Common.InstallTempDirectoryPath(null);

            foreach (var name in new[] { "tmp123", "tmp12", "keep123" })
                Directory.CreateDirectory(InFolder(name));
            // tmp123 is expected to be removed while tmp12 and keep123 stay; Order() sorts the
            // names so the check does not depend on the order in which the file system lists them.
            Common.OldVersionsTmpXXFilesCleanUp(folder);
            Assert.Equal(new[] { "keep123", "tmp12" }, Directory.GetDirectories(folder).Select(Path.GetFileName).Order());
        }

        [Fact]
        public void ModelFileChecksumIsWrittenAndReadBack()
        {
            var bytes = new byte[] { 1, 2, 3, 4 };
            var file = InFolder("checksum.xml");
            // Before any write, the checksum is the SHA-256 of the bytes as upper-case hex, and
            // the file's value reads "not yet set".
            Common.ChecksumByteArray_Read(ref bytes, out var checksum, out var onFile, file);
            Assert.Equal(Convert.ToHexString(SHA256.HashData(bytes)), checksum);
            Assert.Equal("not yet set", onFile);

            Common.ChecksumByteArray_Write(checksum, file);
            // Reading after the write gives back exactly the text that was written.
            Common.ChecksumByteArray_Read(ref bytes, out _, out onFile, file);
            Assert.Equal(checksum, onFile);
        }

        [Fact]
        public void EmbeddedDatabaseIsCompactUnlessVistaDBIsAskedForAndHardClosed()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            Assert.False(Common.GetEmbeddedDBIsVistaDBNotCompact());
            // With no marker file, the embedded database is SQL Server Compact, and its connection
            // string keeps the |DataDirectory| placeholder unexpanded.
            Assert.Equal("Data Source=|DataDirectory|DatabaseCompact.sdf;Max Database Size=4090;", Common.GetConnectionStringToEmbeddedDB());

            File.WriteAllText(InFolder("UseVistaDBIfThisFileExists.xml"), "<x/>");
            // The marker file switches to VistaDB with a full quoted path, but an existing
            // DatabaseCompact.sdf wins over the marker.
            Assert.True(Common.GetEmbeddedDBIsVistaDBNotCompact());
            Assert.StartsWith("Data Source='" + InFolder("DatabaseVistaDB.vdb6") + "'", Common.GetConnectionStringToEmbeddedDB());
            File.WriteAllText(InFolder("DatabaseCompact.sdf"), "");
            Assert.False(Common.GetEmbeddedDBIsVistaDBNotCompact());

            Common.ShutDownAndKillEverything = true;
            // With ShutDownAndKillEverything set, asking for the connection string throws an
            // Exception with the message "Hard close".
            Assert.Equal("Hard close", Assert.Throws<Exception>(() => Common.GetConnectionStringToEmbeddedDB()).Message);
        }

        [Fact]
        public void AppTitleCarriesTheAppName()
        {
            // AppName is static and Dispose does not reset it, so the test clears it at both ends.
            Common.AppName = null;
            Assert.Equal("MDrivenServer", Common.GetAppTitle());
            Common.AppName = "Shop";
            Assert.Equal("Shop-MDrivenServer", Common.GetAppTitle());
            Common.AppName = null;
        }

        [Fact]
        public void MirrorFilesCopiesNewerFilesAndAppliesDeleteMarkers()
        {
            var source = InFolder("source");
            var target = InFolder("target");
            Directory.CreateDirectory(Path.Combine(source, "bin"));
            Directory.CreateDirectory(Path.Combine(source, "area"));
            Directory.CreateDirectory(target);
            File.WriteAllText(Path.Combine(source, "bin", "new.dll"), "new");
            File.WriteAllText(Path.Combine(source, "older.txt"), "source");
            File.WriteAllText(Path.Combine(target, "older.txt"), "target");
            // Back-dating the source copy by a day makes the target's older.txt newer, so it must
            // be skipped and logged as "Skipped(not newer)".
            File.SetLastWriteTimeUtc(Path.Combine(source, "older.txt"), DateTime.UtcNow.AddDays(-1));
            File.WriteAllText(Path.Combine(source, "web.config"), "<configuration/>");
            File.WriteAllText(Path.Combine(target, "web.config"), "<configuration/>");
            File.WriteAllText(Path.Combine(source, "area", "web.config"), "<area/>");
            // Taken before the mirror so the test can show that the root web.config, which has the
            // same content on both sides, is not rewritten.
            var webConfigTime = File.GetLastWriteTimeUtc(Path.Combine(target, "web.config"));
            // A file ending in .delete is a marker: it is expected to remove Gone.txt from the
            // target instead of being copied.
            File.WriteAllText(Path.Combine(source, "Gone.txt.delete"), "");
            File.WriteAllText(Path.Combine(target, "Gone.txt"), "old");

            Common.MirrorFilesFrom(source + Path.DirectorySeparatorChar, target, out var info);

            Assert.Equal("new", File.ReadAllText(Path.Combine(target, "bin", "new.dll")));
            Assert.Equal("target", File.ReadAllText(Path.Combine(target, "older.txt")));
            Assert.False(File.Exists(Path.Combine(target, "Gone.txt")));
            Assert.Equal(webConfigTime, File.GetLastWriteTimeUtc(Path.Combine(target, "web.config")));
            Assert.Contains(info, i => i.Contains("web.config was found to be unchanged"));
            // Only the root web.config is left alone; the one in the area subfolder is copied like
            // any other file.
            Assert.Equal("<area/>", File.ReadAllText(Path.Combine(target, "area", "web.config")));
            Assert.Contains(info, i => i.StartsWith("Skipped(not newer)"));
        }

        [Fact]
        public void LoadBalancerStatusIsKept()
        {
            Common.SetLoadBalancerStatus("out of rotation");
            Assert.Equal("out of rotation", Common.GetLoadBalancerStatus());
        }

        [Fact]
        public void StartArgumentsComeFromTheOverrideFile()
        {
            Directory.SetCurrentDirectory(folder);
            var logged = new List<string>();
            Common.LoggingHook = (sender, e) => logged.Add(e.Message);
            var given = new[] { "-port", "5000" };
            // With no override file, the very same array is returned, not a copy.
            Assert.Same(given, Common.ConsiderArgsInAppDataFile(given));

            Directory.CreateDirectory(InFolder("App_Data"));
            File.WriteAllText(InFolder("App_Data", "CommandLineOverrideForAzureWebApp.xml"), "<args><arg>azure</arg></args>");
            // The Azure override file counts only while WEBSITE_SITE_NAME, the variable that Azure
            // App Service sets, is present; each arg from a file gets a leading "-".
            Assert.Same(given, Common.ConsiderArgsInAppDataFile(given));
            Environment.SetEnvironmentVariable("WEBSITE_SITE_NAME", "site");
            Assert.Equal(new[] { "-azure" }, Common.ConsiderArgsInAppDataFile(given));

            File.WriteAllText(InFolder("App_Data", "CommandLineOverride.xml"), "<args><arg>port</arg><arg>80</arg></args>");
            // Once CommandLineOverride.xml exists, it wins over the Azure file even with the
            // variable still set, and the log shows both the given and the overriding arguments
            // joined by spaces.
            Assert.Equal(new[] { "-port", "-80" }, Common.ConsiderArgsInAppDataFile(given));
            Assert.Contains("Start Arguments are : -port 5000", logged);
            Assert.Contains("Start Arguments are : -port -80", logged);
        }

        [Fact]
        public void UptimeIsCountedFromTheRestartTime()
        {
            var restarted = DateTime.Now.AddHours(-3);
            Common.SetServerRestartedTime(restarted);
            Assert.Equal(restarted, Common.GetServerRestartedTime());
            // Three hours back gives " uptime h:3", with a leading space; the milliseconds the
            // test takes do not change the hour count.
            Assert.Equal(" uptime h:3", Common.GetServerRestartedTimeAsString());
        }
    }
}
