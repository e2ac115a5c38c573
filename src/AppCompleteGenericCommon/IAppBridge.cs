/*
 * Interface that a bridge class implements. It covers database table setup for a given database id
 * string, cache module queries and deletion, reading and writing the evolve script, switching
 * authentication, history truncation, and sync block lookup per app slot. Most query methods
 * return their findings as strings.
 */
using AppCompleteGeneric;
using System;

namespace AppCompleteGenericCommon
{
  public interface IAppBridge
  {
    void EnsureVersioningTablesInDB(string dbidstr);
    void EnsureMDrivenServerSynk(string dbidstr);
    void EnsureCacheInvalidationTables(string dbidstr);
    /// <summary>
    /// Unlike the other Ensure methods, this one also takes the ACApplication object as well as the
    /// database id.
    /// </summary>
    void EnsureAdminTables(string dbidstr, ACApplication acApplication);
    string GetSpecificSyncBlockForDebug(string appslot, int id);
    void GetModelFromMaster(string appslot);
    void UseWindowsAuthentication();
    void UseFormsAuthentication();
    void RestartMDrivenServer();
    string EvolveAdminDB();
    string GetInvalidatedCacheModules(bool freshest);
    string GetUpdatedCacheModules(bool freshest);
    string GetRecentlyUpdated();
    string GetManifestRowsForCacheModule(int id);
    void DeleteCacheModule(string viewModel, int objectid);
    void TruncHistory();
    string TruncHistoryStatus();
    string RepairEvolveAdminDB();
    void WriteEvolveScript(string ascript);
    string ReadEvolveScript();
    string ValidateDB(string slot);
    /// <summary>
    /// Returns its answer as a string and also hands back a DateTime through the lasttime out
    /// parameter.
    /// </summary>
    string FindSyncBlockWithDelete(string aTimeString, out DateTime lasttime, string aLookForId);
    void SubmitUploadedModelAsNewVersion(ACApplication aCApplication);
    void RefreshSSJobs(ACApplication aCApplication);
    string ColumnFieldConsistencyCheck(string slot);
  }
}
