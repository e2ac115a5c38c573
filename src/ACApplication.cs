/*
 * Finds, creates and summarizes application records in an admin object space, matching them by a
 * database identity string. GetFromDatabaseIdentity is the base lookup: it refreshes persistence
 * and, when a newer server restart is seen, deactivates and reactivates the space before searching
 * all instances. The version finder, the started-app check and EnsureApp all build on that lookup.
 * GetCurrentCheckSumstring hashes the record's key settings into one string, so a change in any of
 * them changes the result. The model-bound operations pass DatabaseIdentity, the object itself or
 * their own arguments to the shared helpers in Common.
 */
namespace AppCompleteGeneric
{
   using Eco.UmlCodeAttributes;
   using System;
   using System.Linq;


[UmlElementAttribute(Id="6ba94690-18c7-4770-bf86-9a83adf4cba0")]
[StateMachineAttribute("StateMachine1", @"<?xml version=""1.0"" encoding=""utf-16""?><StateMachine xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" Name=""StateMachine1"" StateAttribute=""State""><Transitions><Transition Source=""Paused"" Target=""StoppedForDestruction"" Trigger=""StopAndDestroyApp"" /><Transition Source=""StoppedForDestruction"" Target=""NeverStarted"" Trigger=""ReclaimAppContainer"" /><Transition Source=""NeverStarted"" Target=""Started"" Trigger=""StartApp"" /><Transition Source=""Paused"" Target=""Started"" Trigger=""StartApp"" /><Transition Source=""Started"" Target=""Paused"" Trigger=""PauseApp"" /><Transition Source=""Start2"" Target=""NeverStarted"" /></Transitions><Vertexes><Vertex Name=""Paused"" Kind=""RegularState""><Regions /></Vertex><Vertex Name=""StoppedForDestruction"" Kind=""RegularState""><Regions /></Vertex><Vertex Name=""Started"" Kind=""RegularState""><Regions /></Vertex><Vertex Name=""NeverStarted"" Kind=""RegularState""><Regions /></Vertex><Vertex Name=""Start2"" Kind=""InitialState""><Regions /></Vertex></Vertexes></StateMachine>")]
[UmlTaggedValueAttribute("Eco.DefaultStringRepresentation", "Name +' '+ State")]
[Eco.UmlCodeAttributes.Preserve()]
[Eco.UmlCodeAttributes.Checksum(-1477778294)]
   public partial class ACApplication : CommonSuperclass
   {
      /// <summary>
      /// Last restart time this process has acted on, shared by every caller. MinValue means no
      /// restart has been recorded yet.
      /// </summary>
      private static DateTime _lastknownserverRestart = DateTime.MinValue;
      
      /// <summary>
      /// State names that match the vertexes in the StateMachine attribute. Code compares State
      /// against each constant's Name.
      /// </summary>
      public class Eco_StateMachineConsts
{
public Eco_StateMachineConsts(){}
public static Eco.UmlRt.IStateName Paused = new Eco.ObjectImplementation.StateName("Paused");
public static Eco.UmlRt.IStateName StoppedForDestruction = new Eco.ObjectImplementation.StateName("StoppedForDestruction");
public static Eco.UmlRt.IStateName Started = new Eco.ObjectImplementation.StateName("Started");
public static Eco.UmlRt.IStateName NeverStarted = new Eco.ObjectImplementation.StateName("NeverStarted");
}

      /// <summary>
      /// Returns the first application whose DatabaseIdentity equals the converted identity string,
      /// or null if none matches.
      /// </summary>
      public static ACApplication GetFromDatabaseIdentity(Eco.Handles.DefaultEcoSpace adminEcoSpace, MDriven.MDrivenServer.DatabaseIdentity databaseIdentity)
      {
        Eco.Services.EcoServiceHelper.GetEcoService<Eco.Services.IPersistenceService>(adminEcoSpace).Refresh(true);
        DateTime serverRestart = Eco.Services.EcoServiceHelper.GetEcoService<Eco.Services.IPersistenceService>(adminEcoSpace).LatestServerRestartDiscovered;
        if (serverRestart > _lastknownserverRestart)
        {
          // The first observation only records the time. Example: the first call sees T1 and
          // stores it. A later call that sees T2 > T1 reactivates the space, then stores T2.
          if (_lastknownserverRestart != System.DateTime.MinValue)
          {
            // Allows deactivation while the space holds unsaved changes, so the Active off/on
            // toggle that follows is not blocked by pending edits.
            adminEcoSpace.AllowDeactivateDirty = true;
            adminEcoSpace.Active = false;
            adminEcoSpace.Active = true;
          }
          _lastknownserverRestart = serverRestart;
        }


        // Loads every ACApplication and filters in memory. The identity string is recomputed for
        // each element, and FirstOrDefault yields null on no match.
        var all = Eco.Services.EcoServiceHelper.GetEcoService<Eco.Services.IExtentService>(adminEcoSpace).AllInstances<ACApplication>();
        var rv = all.Where((app) => app.DatabaseIdentity==AppCompleteGenericCommon.Common.GetDBIdentityString(databaseIdentity) )
         .FirstOrDefault();

        return rv;

      }

      /// <summary>
      /// Returns the first version, in the ordered list, whose state requests database creation or
      /// model evolution. Returns null if the application is missing or no version is in either
      /// state.
      /// </summary>
      public static ACApplicationVersion GetFromDatabaseIdentityOneVersionWithDBChangeState(Eco.Handles.DefaultEcoSpace ecoSpace, MDriven.MDrivenServer.DatabaseIdentity databaseIdentity)
      {
        var app = GetFromDatabaseIdentity(ecoSpace, databaseIdentity);
        if (app!=null)
        {
          var versions = app.ACApplicationVersion.Where((version)=>version.State==AppCompleteGeneric.ACApplicationVersion.Eco_StateMachineConsts.RequestServerCreateDatabase.Name 
            || version.State==AppCompleteGeneric.ACApplicationVersion.Eco_StateMachineConsts.RequestServerEvolveModel.Name).ToArray();
          if (versions.Count()>0)
            return versions[0];
          else
          return null;
        }
        else
          return null;
      }

      /// <summary>
      /// Never returns null. It throws unless the application exists, is Started, and has a
      /// CurrentVersion in DatabaseUpdated state. A Paused or NeverStarted application throws.
      /// </summary>
      public static ACApplication GetStartedAndRunningFromDatabaseIdentity(Eco.Handles.DefaultEcoSpace adminEcoSpace, MDriven.MDrivenServer.DatabaseIdentity databaseIdentity)
      {
        var rv = GetFromDatabaseIdentity(adminEcoSpace, databaseIdentity);
        if (rv != null && rv.State == ACApplication.Eco_StateMachineConsts.Started.Name
          && rv.CurrentVersion!=null
          && rv.CurrentVersion.State==AppCompleteGeneric.ACApplicationVersion.Eco_StateMachineConsts.DatabaseUpdated.Name)
          return rv;
        else
          throw new Exception("Not able to start, check the CurrentVersion - is it set? Check that the app is Started and not Paused. Check that the Version is in DatabaseUpdated state.");
      }



      /// <summary>
      /// Builds a colon-separated string, such as a count, identity, name, state, mode and
      /// connection type. It SHA-1 hashes the UTF-8 bytes, so the 20-byte digest becomes a
      /// 28-character Base64 string.
      /// </summary>
      public string GetCurrentCheckSumstring()
      {
        string rv = "";
        rv += this.ServerSideViewModel.Count + ":";
        rv += this.DatabaseIdentity + ":";
        rv += this.Name + ":";
        rv += this.State + ":";
        rv += this.ServerMode + ":";
        rv += this.ConnectionType + ":";
        // A null AlternateConnectionString adds nothing, while an empty one adds a lone ":", so
        // the two give different checksums.
        if (this.AlternateConnectionString != null)
          rv += this.AlternateConnectionString + ":";
        // Without a CurrentVersion, the version fields and the closing marker are all left out of
        // the hashed text.
        if (this.CurrentVersion != null)
        {
          rv += this.CurrentVersion.State + ":";
          rv += this.CurrentVersion.Createtime.Ticks + ":";
          // The current version's position in the ordered version list is included, so reordering
          // versions changes the checksum even when nothing else changes.
          rv += this.ACApplicationVersion.IndexOf(this.CurrentVersion) + ":";
          rv += this.CurrentVersion.ModelId + ":LeanVM1";
        }

        using System.Security.Cryptography.SHA1CryptoServiceProvider sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();


        byte[] bytecheckSum = sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(rv));

        rv = Convert.ToBase64String(bytecheckSum);

        return rv;
      }

      /// <summary>
      /// Returns the existing application or creates one in the space. This method does not save
      /// the new object.
      /// </summary>
      public static ACApplication EnsureApp(Eco.Handles.DefaultEcoSpace adminEcoSpace, MDriven.MDrivenServer.DatabaseIdentity databaseIdentity)
      {
        var rv = GetFromDatabaseIdentity(adminEcoSpace, databaseIdentity);
        if (rv == null)
        {
          // Uses the same identity conversion as the lookup, so a later GetFromDatabaseIdentity
          // call finds this object.
          rv = new ACApplication(adminEcoSpace) { DatabaseIdentity = AppCompleteGenericCommon.Common.GetDBIdentityString(databaseIdentity) };


        }
        return rv;
      }
      [UmlElementAttribute(Id="3ffc1885-b2b2-45e2-b3ce-99664035b407")]
 public void EnsureVersioningTablesInDB()
      {
        AppCompleteGenericCommon.Common.EnsureVersioningTablesInDB(DatabaseIdentity);
      }
      [UmlElementAttribute(Id="413d9e20-c050-4e09-b9f2-bbfd06ab894a")]
 public void EnsureMDrivenServerSynk()
      {
        AppCompleteGenericCommon.Common.EnsureMDrivenServerSynk(DatabaseIdentity);
      }
      [UmlElementAttribute(Id="d6f64de7-2618-446e-9b84-59d21a27aa7a")]
 public string GetSpecificSyncBlockForDebug(int id)
      {

        return AppCompleteGenericCommon.Common.GetSpecificSyncBlockForDebug(DatabaseIdentity, id);
      }
      [UmlElementAttribute(Id="8179710d-d230-47b3-94ab-a773805b53f9")]
 public void GetModelFromMaster()
      {

        AppCompleteGenericCommon.Common.GetModelFromMaster(DatabaseIdentity);
      }
      [UmlElementAttribute(Id="b806a089-201a-4435-af78-1b8e892a3705")]
 public void EnsureCacheInvalidationTables()
      {
        AppCompleteGenericCommon.Common.EnsureCacheInvalidationTables(DatabaseIdentity);
      }
      [UmlElementAttribute(Id="a71b8a37-337d-4594-b458-ba8caeb37cec")]
      [UmlMetaAttribute("isQuery", true)]
 public string GetInvalidatedCacheModules(bool freshest)
      {

        return AppCompleteGenericCommon.Common.GetInvalidatedCacheModules(freshest);
      }
      [UmlElementAttribute(Id="1c9d2641-1330-476d-99bf-48f2033220f3")]
      [UmlMetaAttribute("isQuery", true)]
 public string GetUpdatedCacheModules(bool freshest)
      {

        return AppCompleteGenericCommon.Common.GetUpdatedCacheModules(freshest);
      }
      [UmlElementAttribute(Id="754a090d-7949-404c-9fb0-7a974e6a57e3")]
 public string GetRecentlyUpdated() 
      {

        return AppCompleteGenericCommon.Common.GetRecentlyUpdated();
      }
      [UmlElementAttribute(Id="777aac7a-f7c7-476d-a13e-59ae035933de")]
 public string GetManifestRowsForCacheModule(int id) 
      {

        return AppCompleteGenericCommon.Common.GetManifestRowsForCacheModule(id);
      }
      [UmlElementAttribute(Id="b28674a8-bd68-4950-a949-1ba6c92d6c7f")]
 public void DeleteCacheModule(string ViewModel, int objectid)
      {

        AppCompleteGenericCommon.Common.DeleteCacheModule(ViewModel, objectid);
      }
      [UmlElementAttribute(Id="2d4f0ef0-8c4a-4f18-896b-0f6fa68cfbf7")]
 public void TruncHistory()
      {
        AppCompleteGenericCommon.Common.TruncHistory();
      }
      [UmlElementAttribute(Id="cf159ba2-53e9-4120-8c4f-21c0369998a2")]
 public string TruncHistoryStatus()
      {

        return AppCompleteGenericCommon.Common.TruncHistoryStatus();
      }
      /// <summary>
      /// aTimeStr is input and output: the helper parses it into aTime, and the time it returns is
      /// written back.
      /// </summary>
      [UmlElementAttribute(Id="1464aa86-67d8-4643-a805-bd3c84c4b469")]
 public string FindSyncBlockWithDelete(ref string aTimeStr, string aLookForId)
      {

        DateTime aTime;
        string rv= AppCompleteGenericCommon.Common.FindSyncBlockWithDelete(aTimeStr,out aTime,aLookForId);
        // Rewrites the time with millisecond precision so the caller can pass the string back in
        // unchanged.
        aTimeStr = aTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
        return rv;
      }
      [UmlElementAttribute(Id="e71f5d6e-89ce-457a-ac62-89898de74101")]
 public void SubmitUploadedModelAsNewVersion()
      {
        // Passes the whole application rather than only its identity.
        AppCompleteGenericCommon.Common.SubmitUploadedModelAsNewVersion(this);
      }
      [UmlElementAttribute(Id="d215b8e1-0a68-468b-a109-71af62091d33")]
 public void RefreshSSJobs()
      {
        AppCompleteGenericCommon.Common.RefreshSSJobs(this);
      }
      /// <summary>
      /// Returns the current version's model bytes and throws NullReferenceException when
      /// CurrentVersion is null.
      /// </summary>
      public byte[] ModlrProviderFunc()
      {

        return CurrentVersion.ModlrFile;
      }
      [UmlElementAttribute(Id="0de8255f-d1df-4e64-adae-fdf405a9549f")]
 public void EnsureAdminTables()
      {
        // Passes both the identity and the application object to the helper.
        AppCompleteGenericCommon.Common.EnsureAdminTables(DatabaseIdentity, this);
      }
	}
}
