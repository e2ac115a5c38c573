/*
 * Provides shared helpers for the test classes: a factory for active in-memory Eco spaces, a
 * helper that walks a version to DatabaseUpdated, and an IAppBridge that logs each call.
 * RecordingBridge answers every call with its own log entry prefixed by "answer ", so assertions
 * can check returned strings and call order together.
 */
using AppCompleteGeneric;
using AppCompleteGenericCommon;
using Eco.Handles;
using Xunit;

// Common and the run queue keep static state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AppCompleteGeneric.Tests
{
    internal static class Spaces
    {
        public static DefaultEcoSpace NewSpace()
        {
            // Each call returns a new, already active space, so tests never share objects through
            // it.
            return new DefaultEcoSpace { Active = true };
        }

        // Walks a new version through its triggers to DatabaseUpdated, as the server does after creating the database.
        public static ACApplicationVersion UpdatedVersion(DefaultEcoSpace space, ACApplication app)
        {
            var version = new ACApplicationVersion(space) { ACApplication = app };
            version.CheckModel();
            version.CheckModelSuccess();
            // No app is started before ServerHasUpdatedDatabase, because that trigger is refused
            // while the owning app is Started.
            version.ReCreateDatabase();
            version.ServerHasUpdatedDatabase();
            return version;
        }
    }

    // What the hosting server hands in through Common.InstallAppBridge: here it records each call.
    internal class RecordingBridge : IAppBridge
    {
        /// <summary>
        /// Entries are kept in call order, each the method name followed by its arguments separated
        /// by spaces.
        /// </summary>
        public readonly List<string> Calls = new List<string>();

        /// <summary>
        /// Returns "answer " followed by the entry, so a test can match a result to the call that
        /// produced it; void members discard the result.
        /// </summary>
        private string Record(string call)
        {
            Calls.Add(call);
            return "answer " + call;
        }

        public void EnsureVersioningTablesInDB(string dbidstr) => Record("EnsureVersioningTablesInDB " + dbidstr);
        public void EnsureMDrivenServerSynk(string dbidstr) => Record("EnsureMDrivenServerSynk " + dbidstr);
        public void EnsureCacheInvalidationTables(string dbidstr) => Record("EnsureCacheInvalidationTables " + dbidstr);
        /// <summary>
        /// The entry includes acApplication.Name, so the application passed in must not be null.
        /// </summary>
        public void EnsureAdminTables(string dbidstr, ACApplication acApplication) => Record("EnsureAdminTables " + dbidstr + " " + acApplication.Name);
        public string GetSpecificSyncBlockForDebug(string appslot, int id) => Record("GetSpecificSyncBlockForDebug " + appslot + " " + id);
        public void GetModelFromMaster(string appslot) => Record("GetModelFromMaster " + appslot);
        public void UseWindowsAuthentication() => Record("UseWindowsAuthentication");
        public void UseFormsAuthentication() => Record("UseFormsAuthentication");
        public void RestartMDrivenServer() => Record("RestartMDrivenServer");
        public string EvolveAdminDB() => Record("EvolveAdminDB");
        public string GetInvalidatedCacheModules(bool freshest) => Record("GetInvalidatedCacheModules " + freshest);
        public string GetUpdatedCacheModules(bool freshest) => Record("GetUpdatedCacheModules " + freshest);
        public string GetRecentlyUpdated() => Record("GetRecentlyUpdated");
        public string GetManifestRowsForCacheModule(int id) => Record("GetManifestRowsForCacheModule " + id);
        public void DeleteCacheModule(string viewModel, int objectid) => Record("DeleteCacheModule " + viewModel + " " + objectid);
        public void TruncHistory() => Record("TruncHistory");
        public string TruncHistoryStatus() => Record("TruncHistoryStatus");
        public string RepairEvolveAdminDB() => Record("RepairEvolveAdminDB");
        public void WriteEvolveScript(string ascript) => Record("WriteEvolveScript " + ascript);
        public string ReadEvolveScript() => Record("ReadEvolveScript");
        public string ValidateDB(string slot) => Record("ValidateDB " + slot);
        public string ColumnFieldConsistencyCheck(string slot) => Record("ColumnFieldConsistencyCheck " + slot);
        public void SubmitUploadedModelAsNewVersion(ACApplication aCApplication) => Record("SubmitUploadedModelAsNewVersion " + aCApplication.Name);
        public void RefreshSSJobs(ACApplication aCApplication) => Record("RefreshSSJobs " + aCApplication.Name);

        /// <summary>
        /// Sets lasttime to a fixed value every time and records only the time string and the id.
        /// </summary>
        public string FindSyncBlockWithDelete(string aTimeString, out DateTime lasttime, string aLookForId)
        {
            lasttime = new DateTime(2024, 5, 6);
            return Record("FindSyncBlockWithDelete " + aTimeString + " " + aLookForId);
        }
    }
}
