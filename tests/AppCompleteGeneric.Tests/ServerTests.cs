/*
 * Tests three things: the static run-ASAP queue on ServerSideViewModel, the two-factor code and
 * admin commands on GlobalSettings, and DataContract serialization of the sync block types. Admin
 * commands reach a RecordingBridge installed through Common.InstallAppBridge, which the test
 * removes again in a finally block. The serialization test round-trips each contract through a
 * memory stream and compares fields.
 */
using System.Runtime.Serialization;
using AppCompleteGeneric;
using AppCompleteGenericCommon;
using Eco.DataRepresentation;
using Xunit;

namespace AppCompleteGeneric.Tests
{
    public class RunQueueTests
    {
        /// <summary>
        /// RunASAP queues the job by name, and PeekRunAsapInfo shows the queue without consuming
        /// it. ReturnRunAsapInfoAndReset answers true once and clears the entry, after which the
        /// peek gives an empty string.
        /// </summary>
        [Fact]
        public void AQueuedJobIsShownAndAnsweredOnce()
        {
            var job = new ServerSideViewModel(Spaces.NewSpace()) { Name = "NightlyExport" };
            Assert.False(job.ReturnRunAsapInfoAndReset());

            job.RunASAP();
            Assert.Equal("NightlyExport", ServerSideViewModel.PeekRunAsapInfo());
            Assert.True(job.ReturnRunAsapInfoAndReset());
            Assert.False(job.ReturnRunAsapInfoAndReset());
            Assert.Equal("", ServerSideViewModel.PeekRunAsapInfo());

            // ClientWantsThisToExecuteASAP queues by name alone, so a client request reaches the
            // job just as RunASAP does.
            ServerSideViewModel.ClientWantsThisToExecuteASAP("NightlyExport");
            Assert.True(job.ReturnRunAsapInfoAndReset());
        }
    }

    public class GlobalSettingsTests
    {
        [Fact]
        public void TwoFactorCodeIsKeptForTwoMinutesAndCheckedWithOrWithoutSpaces()
        {
            var settings = new GlobalSettings(Spaces.NewSpace());
            // No code exists before TwoFactorCodeForceNewCode, so any guess is refused. A code is
            // four single digits separated by single spaces.
            Assert.False(settings.TwoFactorCodeCheck("9 1 1 9"));
            settings.TwoFactorCodeForceNewCode();
            var code = settings.TwoFactorCodeGet();
            Assert.Matches(@"^\d \d \d \d$", code);

            // TwoFactorCodeUpdate keeps a code that is still within its two-minute life, so Get
            // returns the same one.
            settings.TwoFactorCodeUpdate();
            Assert.Equal(code, settings.TwoFactorCodeGet());
            Assert.True(settings.TwoFactorCodeCheck(code));
            // The check ignores spaces, and it refuses empty, null and wrong-length input.
            Assert.True(settings.TwoFactorCodeCheck(code.Replace(" ", "")));
            Assert.False(settings.TwoFactorCodeCheck(""));
            Assert.False(settings.TwoFactorCodeCheck(null));
            Assert.False(settings.TwoFactorCodeCheck("1 2 3 4 5"));

            // ForceNewCode replaces the code even within its life, and the new code checks true.
            settings.TwoFactorCodeForceNewCode();
            var next = settings.TwoFactorCodeGet();
            Assert.True(settings.TwoFactorCodeCheck(next));
        }

        [Fact]
        public void AdminCommandsReachTheInstalledBridge()
        {
            var bridge = new RecordingBridge();
            Common.InstallAppBridge(bridge);
            try
            {
                var settings = new GlobalSettings();
                settings.UseWindows();
                settings.UseForms();
                settings.RestartMDrivenServer();
                Assert.Equal("answer EvolveAdminDB", settings.EvolveAdminDB());
                Assert.Equal("answer RepairEvolveAdminDB", settings.RepairEvolveAdminDB());
                settings.WriteEvolveScript("ALTER TABLE x");
                Assert.Equal("answer ReadEvolveScript", settings.ReadEvolveScript());
                Assert.Equal("answer ValidateDB A1", settings.ValidateDB("A1"));
                Assert.Equal("answer ColumnFieldConsistencyCheck A2", settings.ColumnFieldConsistencyCheck("A2"));
                // The load balancer status is stored on Common and read back through settings
                // without the bridge, so it is absent from the recorded calls.
                Common.SetLoadBalancerStatus("in rotation");
                Assert.Equal("in rotation", settings.GetLoadBalancerStatus());

                Assert.Equal(new[] { "UseWindowsAuthentication", "UseFormsAuthentication", "RestartMDrivenServer", "EvolveAdminDB",
                    "RepairEvolveAdminDB", "WriteEvolveScript ALTER TABLE x", "ReadEvolveScript", "ValidateDB A1", "ColumnFieldConsistencyCheck A2" }, bridge.Calls);
            }
            finally
            {
                // Uninstalling in finally means a failing assertion can't leave the bridge
                // installed for later tests.
                Common.InstallAppBridge(null);
            }
        }
    }

    public class ContractTests
    {
        /// <summary>
        /// A round trip must keep nested blocks and the time, model id and version id, and must
        /// leave an OldValues that was never set as null.
        /// </summary>
        [Fact]
        public void SyncBlockContractsTravelThroughDataContractSerializer()
        {
            var result = new MDrivenSyncBlockResult
            {
                ThereAreMoreBlocks = true,
                Blocks = new[] { new MDrivenSyncBlock { CommitBlock = new CommitBlockSerielizable { Changes = new Datablock() }, Time = new DateTime(2024, 3, 4, 5, 6, 7), ModelId = "model-1", VersionId = 12 } }
            };
            var back = RoundTrip(result);
            Assert.True(back.ThereAreMoreBlocks);
            var block = Assert.Single(back.Blocks);
            Assert.NotNull(block.CommitBlock.Changes);
            Assert.Null(block.CommitBlock.OldValues);
            Assert.Equal((new DateTime(2024, 3, 4, 5, 6, 7), "model-1", 12), (block.Time, block.ModelId, block.VersionId));

            var args = RoundTrip(new MDrivenSyncBlockArgs { Appslot = "A1", CursorVersionId = 77 });
            Assert.Equal(("A1", 77), (args.Appslot, args.CursorVersionId));
        }

        /// <summary>
        /// Serializes the value into a memory stream, rewinds it and reads it back; without the
        /// rewind ReadObject would start reading at the end of the stream.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
