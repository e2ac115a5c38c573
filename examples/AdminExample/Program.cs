/*
 * Builds an application record in a fresh space, moves one new version through the check, database
 * and start calls in a fixed sequence, then looks the app up again by its slot and prints its
 * state, each version's state and its checksum. Any exception ends the run with exit code 1.
 */
using System;
using System.IO;
using AppCompleteGeneric;
using AppCompleteGenericCommon;
using Eco.Handles;

namespace AdminExample
{
    // Does the hosting MDriven Server's part: an admin space, the app in a slot, a model version
    // walked to DatabaseUpdated, and the app started.
    // Arguments: [slot, default A0] [app name] [model file].
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                var slot = Common.GetDatabaseIdFromString(args.Length > 0 ? args[0] : "A0");
                var space = new DefaultEcoSpace { Active = true };
                var app = ACApplication.EnsureApp(space, slot);
                app.Name = args.Length > 1 ? args[1] : "ExampleApp";

                var version = new ACApplicationVersion(space) { ACApplication = app };
                if (args.Length > 2)
                    version.ModlrFile = File.ReadAllBytes(args[2]);
                version.CheckModel();
                version.CheckModelSuccess();
                version.ReCreateDatabase();
                version.ServerHasUpdatedDatabase();
                app.CurrentVersion = version;
                app.StartApp();

                // Reading the app back by its slot shows what the lookup returns after the start,
                // not just the local object.
                app = ACApplication.GetStartedAndRunningFromDatabaseIdentity(space, slot);
                Console.WriteLine("App " + app.Name + " in " + app.DatabaseIdentity + ": " + app.State);
                foreach (var each in app.ACApplicationVersion)
                    Console.WriteLine("Version " + each.VersionNumber + ": " + each.State);
                Console.WriteLine("Checksum " + app.GetCurrentCheckSumstring());
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Only the exception message is printed, not the stack trace.
                return 1;
            }
        }
    }
}
