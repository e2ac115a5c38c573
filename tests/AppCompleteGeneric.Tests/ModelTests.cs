/*
 * Exercises the model classes inside in-memory Eco spaces. It covers finding or creating an
 * application by DatabaseIdentity slot, the state machines of ACApplication and
 * ACApplicationVersion and their guards, and derived values such as the checksum, version number
 * and effective OCL. It also checks that association ends keep each other in step. Each test
 * builds its own space through Spaces.NewSpace, and uses Spaces.UpdatedVersion where it needs a
 * version that has reached DatabaseUpdated. The last test scans the model assembly by reflection
 * and sets every writable attribute of each model class, with and without a space, checking the
 * value reads back and one change event fires per property.
 */
using System.ComponentModel;
using System.Reflection;
using AppCompleteGeneric;
using Eco.Services;
using MDriven.MDrivenServer;
using Xunit;
using static AppCompleteGeneric.Tests.Spaces;

namespace AppCompleteGeneric.Tests
{
    /// <summary>
    /// Covers the static ACApplication lookups by slot, and what they expect about creation, server
    /// restarts, versions waiting for the server and the running state.
    /// </summary>
    public class ApplicationLookupTests
    {
        [Fact]
        public void EnsureAppCreatesTheAppOnceAndFindsItBySlot()
        {
            var space = NewSpace();
            // A second EnsureApp on the same slot must return the existing object rather than
            // create another, and the stored DatabaseIdentity is the slot name as text.
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A0);

            Assert.Same(app, ACApplication.EnsureApp(space, DatabaseIdentity.A0));
            Assert.Same(app, ACApplication.GetFromDatabaseIdentity(space, DatabaseIdentity.A0));
            Assert.Equal("A0", app.DatabaseIdentity);
            // A slot that was never ensured gives null from this plain lookup, whereas
            // GetStartedAndRunningFromDatabaseIdentity throws for it.
            Assert.Null(ACApplication.GetFromDatabaseIdentity(space, DatabaseIdentity.A1));
        }

        // The only test that reports server restarts: ACApplication remembers the last one it saw for the process.
        [Fact]
        public void ANewerServerRestartReactivatesTheSpaceButTheFirstOneSeenDoesNot()
        {
            var space = NewSpace();
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A2);
            var persistence = EcoServiceHelper.GetEcoService<IPersistenceService>(space);

            // The first restart time reported is only remembered, so this lookup leaves
            // AllowDeactivateDirty false.
            persistence.LatestServerRestartDiscovered = DateTime.Now.AddYears(1);
            Assert.Same(app, ACApplication.GetFromDatabaseIdentity(space, DatabaseIdentity.A2));
            Assert.False(space.AllowDeactivateDirty);

            // A strictly later restart time makes the next lookup reactivate the space: the test
            // expects AllowDeactivateDirty set and the space still active afterwards.
            persistence.LatestServerRestartDiscovered = DateTime.Now.AddYears(2);
            Assert.Same(app, ACApplication.GetFromDatabaseIdentity(space, DatabaseIdentity.A2));
            Assert.True(space.AllowDeactivateDirty);
            Assert.True(space.Active);
        }

        /// <summary>
        /// Only a version in a state that asks the server for work counts here; a version already
        /// at DatabaseUpdated does not, and an app with no such version gives null.
        /// </summary>
        [Fact]
        public void OneVersionWithDBChangeStateIsTheVersionWaitingForTheServer()
        {
            var space = NewSpace();
            Assert.Null(ACApplication.GetFromDatabaseIdentityOneVersionWithDBChangeState(space, DatabaseIdentity.A1));
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A1);
            var updated = UpdatedVersion(space, app);
            Assert.Null(ACApplication.GetFromDatabaseIdentityOneVersionWithDBChangeState(space, DatabaseIdentity.A1));

            // A second version of the same app, walked as far as RequestServerEvolveModel, becomes
            // the one returned.
            var evolving = new ACApplicationVersion(space) { ACApplication = app };
            evolving.CheckModel();
            evolving.CheckModelSuccess();
            evolving.EvolveModel();
            Assert.Same(evolving, ACApplication.GetFromDatabaseIdentityOneVersionWithDBChangeState(space, DatabaseIdentity.A1));

            // EvolveFailed returns the updated version to UploadModel, and ReCreateDatabase then
            // takes it to RequestServerCreateDatabase; with both versions waiting, the test
            // expects this one back.
            updated.EvolveFailed();
            updated.CheckModel();
            updated.CheckModelSuccess();
            updated.ReCreateDatabase();
            Assert.Same(updated, ACApplication.GetFromDatabaseIdentityOneVersionWithDBChangeState(space, DatabaseIdentity.A1));
        }

        /// <summary>
        /// The lookup throws a plain Exception unless the app is Started and its CurrentVersion has
        /// reached DatabaseUpdated; starting the app alone is not enough.
        /// </summary>
        [Fact]
        public void StartedAndRunningNeedsAStartedAppWithAnUpdatedCurrentVersion()
        {
            var space = NewSpace();
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A0);
            app.StartApp();
            var notRunning = Assert.Throws<Exception>(() => ACApplication.GetStartedAndRunningFromDatabaseIdentity(space, DatabaseIdentity.A0));
            Assert.StartsWith("Not able to start", notRunning.Message);

            // Setting an updated current version while the app is paused still throws, so both
            // conditions must hold together.
            app.PauseApp();
            app.CurrentVersion = UpdatedVersion(space, app);
            Assert.Throws<Exception>(() => ACApplication.GetStartedAndRunningFromDatabaseIdentity(space, DatabaseIdentity.A0));
            app.StartApp();
            Assert.Same(app, ACApplication.GetStartedAndRunningFromDatabaseIdentity(space, DatabaseIdentity.A0));

            // An unknown slot also throws instead of returning null.
            Assert.Throws<Exception>(() => ACApplication.GetStartedAndRunningFromDatabaseIdentity(space, DatabaseIdentity.A1));
        }
    }

    /// <summary>
    /// Drives the triggers of both state machines. Each trigger has a matching _CanTrigger guard,
    /// and firing a trigger whose guard is false throws InvalidOperationException.
    /// </summary>
    public class StateMachineTests
    {
        [Fact]
        public void AppLifecycleFollowsItsTransitions()
        {
            var app = new ACApplication(NewSpace());
            Assert.Equal("NeverStarted", app.State);
            Assert.True(app.StartApp_CanTrigger());
            Assert.False(app.PauseApp_CanTrigger());

            app.StartApp();
            Assert.Equal("Started", app.State);
            app.PauseApp();
            Assert.Equal("Paused", app.State);
            // Started and Paused can alternate, and StopAndDestroyApp is allowed from Paused.
            app.StartApp();
            app.PauseApp();
            Assert.True(app.StopAndDestroyApp_CanTrigger());
            app.StopAndDestroyApp();
            Assert.Equal("StoppedForDestruction", app.State);
            Assert.False(app.StartApp_CanTrigger());
            // ReclaimAppContainer returns a destroyed app to NeverStarted, and from there it can't
            // be fired again.
            app.ReclaimAppContainer();
            Assert.Equal("NeverStarted", app.State);
            Assert.False(app.ReclaimAppContainer_CanTrigger());
        }

        [Fact]
        public void ATriggerWithNoTransitionIsRefusedAndLeavesTheState()
        {
            var app = new ACApplication(NewSpace());
            // A refused trigger throws and leaves State as it was.
            Assert.Throws<InvalidOperationException>(() => app.StopAndDestroyApp());
            Assert.Equal("NeverStarted", app.State);

            var version = new ACApplicationVersion(NewSpace());
            Assert.False(version.EvolveSuccess_CanTrigger());
            Assert.Throws<InvalidOperationException>(() => version.EvolveSuccess());
            Assert.Equal("UploadModel", version.State);
        }

        [Fact]
        public void VersionLifecycleFollowsItsTransitions()
        {
            var version = new ACApplicationVersion(NewSpace());
            Assert.Equal("UploadModel", version.State);
            // A fresh version must pass CheckModel and CheckModelSuccess before EvolveModel is
            // allowed.
            Assert.False(version.EvolveModel_CanTrigger());

            version.CheckModel();
            Assert.Equal("CheckModel", version.State);
            version.CheckModelFailed();
            Assert.Equal("UploadModel", version.State);
            version.CheckModel();
            version.CheckModelSuccess();
            Assert.Equal("ModelVerified", version.State);
            version.EvolveModel();
            Assert.Equal("RequestServerEvolveModel", version.State);
            version.ServerHasUpdatedDatabase();
            Assert.Equal("DatabaseUpdated", version.State);
            // EvolveFailed is accepted both from DatabaseUpdated and from
            // RequestServerCreateDatabase. Each time it returns the version to UploadModel, where
            // the model must be checked again.
            version.EvolveFailed();
            Assert.Equal("UploadModel", version.State);
            version.CheckModel();
            version.CheckModelSuccess();
            version.ReCreateDatabase();
            Assert.Equal("RequestServerCreateDatabase", version.State);
            version.EvolveFailed();
            Assert.Equal("UploadModel", version.State);
        }

        /// <summary>
        /// ServerHasUpdatedDatabase is guarded on the owning app: while the app is Started the
        /// guard is false, so the server's confirmation has to wait until the app is paused. A
        /// version with no app passes the guard.
        /// </summary>
        [Fact]
        public void ServerHasUpdatedDatabaseWaitsWhileTheAppIsStarted()
        {
            var space = NewSpace();
            var app = new ACApplication(space);
            var version = new ACApplicationVersion(space) { ACApplication = app };
            version.CheckModel();
            version.CheckModelSuccess();
            version.EvolveModel();
            app.StartApp();

            Assert.False(version.ServerHasUpdatedDatabase_CanTrigger());
            Assert.Throws<InvalidOperationException>(() => version.ServerHasUpdatedDatabase());
            Assert.Equal("RequestServerEvolveModel", version.State);

            app.PauseApp();
            Assert.True(version.ServerHasUpdatedDatabase_CanTrigger());
            version.ACApplication = null;
            Assert.True(version.ServerHasUpdatedDatabase_CanTrigger());
        }
    }

    /// <summary>
    /// Checks values that are computed from model state rather than stored directly.
    /// </summary>
    public class ApplicationValueTests
    {
        [Fact]
        public void CheckSumIsStableAndFollowsTheCountedFields()
        {
            var space = NewSpace();
            var app = ACApplication.EnsureApp(space, DatabaseIdentity.A0);
            app.Name = "Shop";
            var sums = new List<string> { app.GetCurrentCheckSumstring() };
            // Computing the sum twice with nothing changed must give the same string.
            Assert.Equal(sums[0], app.GetCurrentCheckSumstring());

            app.Name = "Store";
            sums.Add(app.GetCurrentCheckSumstring());
            app.CurrentVersion = UpdatedVersion(space, app);
            sums.Add(app.GetCurrentCheckSumstring());
            app.StartApp();
            sums.Add(app.GetCurrentCheckSumstring());
            app.ConnectionType = ConnectionType.PostgreSQL;
            sums.Add(app.GetCurrentCheckSumstring());
            app.AlternateConnectionString = "Host=localhost";
            sums.Add(app.GetCurrentCheckSumstring());
            app.CurrentVersion.ModelId = "m2";
            sums.Add(app.GetCurrentCheckSumstring());
            // Creating the view model with ACApplication set is enough to change the sum, because
            // the association adds it to the app's collection.
            new ServerSideViewModel(space) { ACApplication = app };
            sums.Add(app.GetCurrentCheckSumstring());

            Assert.Equal(sums.Count, sums.Distinct().Count());
        }

        [Fact]
        public void ModlrProviderFuncGivesTheCurrentVersionsModelFile()
        {
            var space = NewSpace();
            var app = new ACApplication(space);
            app.CurrentVersion = new ACApplicationVersion(space) { ACApplication = app, ModlrFile = new byte[] { 1, 2, 3 } };
            // ModlrProviderFunc hands back the ModlrFile bytes of CurrentVersion.
            Assert.Equal(new byte[] { 1, 2, 3 }, app.ModlrProviderFunc());
        }

        [Fact]
        public void VersionNumberIsThePositionInTheAppsVersionsPlusOne()
        {
            var space = NewSpace();
            var app = new ACApplication(space);
            var first = new ACApplicationVersion(space) { ACApplication = app };
            var second = new ACApplicationVersion(space) { ACApplication = app };
            Assert.Equal(1, first.VersionNumber);
            Assert.Equal(2, second.VersionNumber);

            // VersionNumber is the version's index in app.ACApplicationVersion plus one. Removing
            // the first renumbers the second from 2 to 1, and a version with no app has a null
            // number.
            app.ACApplicationVersion.Remove(first);
            Assert.Equal(1, second.VersionNumber);
            Assert.Null(first.VersionNumber);
        }

        [Fact]
        public void OclEffectiveIsOclOnlyWhenOclTextIsNull()
        {
            var view = new ServerSideViewModel(NewSpace());
            Assert.Null(view.OclEffective);
            view.Ocl = "self.Name";
            Assert.Equal("self.Name", view.OclEffective);
            // Once OclText is set it takes precedence, even after Ocl is cleared; Ocl is used only
            // while OclText is null.
            view.OclText = "self.State";
            Assert.Equal("self.State", view.OclEffective);
            view.Ocl = null;
            Assert.Equal("self.State", view.OclEffective);
        }

        [Fact]
        public void OnCreateAndOnUpdateStampTheObject()
        {
            var app = new ACApplication(NewSpace());
            var before = DateTime.UtcNow;
            // OnCreate sets Createtime to the current UTC time and a new non-empty Guid, and
            // leaves Changetime at DateTime.MinValue until OnUpdate sets it.
            app.OnCreate();
            var firstGuid = app.Guid;
            Assert.InRange(app.Createtime, before, DateTime.UtcNow);
            Assert.NotEqual(Guid.Empty, firstGuid);
            Assert.Equal(DateTime.MinValue, app.Changetime);

            // A repeated OnCreate draws another Guid, so calling it twice changes the object's
            // identity.
            app.OnCreate();
            Assert.NotEqual(firstGuid, app.Guid);
            app.OnUpdate();
            Assert.InRange(app.Changetime, app.Createtime, DateTime.UtcNow);
        }
    }

    /// <summary>
    /// Checks that setting either end of an association updates the other end, for the
    /// single-valued side and the collection side alike.
    /// </summary>
    public class AssociationTests
    {
        [Fact]
        public void BothEndsOfEachAssociationStayInStep()
        {
            var space = NewSpace();
            var app = new ACApplication(space);
            var version = new ACApplicationVersion(space);
            var group = new XmlExportGroup(space);
            var expression = new XmlExportExpression(space);

            version.ACApplication = app;
            Assert.Equal(new[] { version }, app.ACApplicationVersion);
            var view = new ServerSideViewModel(space);
            app.ServerSideViewModel.Add(view);
            Assert.Same(app, view.ACApplication);
            group.ACApplication = app;
            Assert.Equal(new[] { group }, app.XmlExportGroup);
            group.XmlExportExpression.Add(expression);
            Assert.Same(group, expression.XmlExportGroup);
            var available = new AvailableViewModel(space) { ACApplicationVersion = version };
            Assert.Equal(new[] { available }, version.AvailableViewModel);
            var ping = new MDrivenServerToPingForKeepAlive(space);
            app.MDrivenServerToPingForKeepAlive.Add(ping);
            Assert.Same(app, ping.ACApplication);

            // Removing from the collection clears the single end, and nulling the single end
            // empties the collection.
            app.ServerSideViewModel.Remove(view);
            Assert.Null(view.ACApplication);
            group.ACApplication = null;
            Assert.Empty(app.XmlExportGroup);
        }

        [Fact]
        public void ReassigningAnEndMovesTheObjectBetweenPartners()
        {
            var space = NewSpace();
            var first = new ACApplication(space);
            var second = new ACApplication(space);
            var a = new ACApplicationVersion(space) { ACApplication = first };
            var b = new ACApplicationVersion(space) { ACApplication = first };

            // Pointing the single end at another app moves the version out of the old app's list.
            // Adding b to the new app's list likewise takes it out of the old one and appends it
            // after a.
            a.ACApplication = second;
            Assert.Equal(new[] { b }, first.ACApplicationVersion);
            Assert.Equal(new[] { a }, second.ACApplicationVersion);
            second.ACApplicationVersion.Add(b);
            Assert.Empty(first.ACApplicationVersion);
            Assert.Equal(new[] { a, b }, second.ACApplicationVersion);
            Assert.Same(second, b.ACApplication);

            // CurrentVersion is a separate link: pointing first at a version owned by second
            // leaves that version's ACApplication unchanged.
            first.CurrentVersion = a;
            Assert.Same(a, first.CurrentVersion);
            Assert.Same(second, a.ACApplication);
        }

        [Fact]
        public void EveryModelClassHoldsItsValuesAndReportsChangesInASpaceAndOffline()
        {
            var space = NewSpace();
            var classes = typeof(CommonSuperclass).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(CommonSuperclass)));
            // The count of 11 pins the set of classes deriving from CommonSuperclass, so adding or
            // removing a model class means changing this number.
            Assert.Equal(11, classes.Count());
            // Each class is built twice, once with the parameterless constructor and once with a
            // space, so values and change notification must work both offline and inside a space.
            foreach (var type in classes)
                foreach (var obj in new[] { Activator.CreateInstance(type), Activator.CreateInstance(type, space) })
                {
                    var changed = new List<string>();
                    ((INotifyPropertyChanged)obj).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
                    // Properties typed as a model class are left out, which leaves the attributes;
                    // association ends are covered by the tests above.
                    var properties = type.GetProperties().Where(p => p.CanWrite && !typeof(CommonSuperclass).IsAssignableFrom(p.PropertyType)).ToList();
                    foreach (var property in properties)
                    {
                        // Nullable types are unwrapped, so an int? gets the same sample as an int.
                        var value = SampleOf(Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                        property.SetValue(obj, value);
                        Assert.Equal(value, property.GetValue(obj));
                    }
                    // The recorded names must equal the property names in the order they were set.
                    // This means each setter raises exactly one PropertyChanged carrying its own
                    // name, and no other events fire.
                    Assert.Equal(properties.Select(p => p.Name), changed);
                }
        }

        /// <summary>
        /// Returns a sample value for each attribute type. An enum gets its second member, so an
        /// enum with fewer than two members makes GetValue throw. Any type not listed falls through
        /// to a new Guid.
        /// </summary>
        private static object SampleOf(Type type)
        {
            if (type.IsEnum)
                return Enum.GetValues(type).GetValue(1);
            if (type == typeof(string))
                return "text";
            if (type == typeof(byte[]))
                return new byte[] { 4, 2 };
            if (type == typeof(bool))
                return true;
            if (type == typeof(int))
                return 42;
            if (type == typeof(DateTime))
                return new DateTime(2024, 2, 29);
            if (type == typeof(TimeSpan))
                return TimeSpan.FromMinutes(3);
            return Guid.NewGuid();
        }
    }
}
