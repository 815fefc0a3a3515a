using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Commands;
using BrataLia.Services.License;
using BrataLia.Services.Scoring;
using BrataLia.Services.Tracking;
using Licensing.License;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>
    /// The Connect and Load Historical buttons over the real licence services. Only
    /// CanExecute: both ExecuteAsync refusals go through CommandManager (WPF).
    /// </summary>
    public class LicenceGateTests : StandInTests
    {
        public LicenceGateTests(StandIn server) : base(server) { }

        [Fact]
        public void Connect_and_load_historical_cannot_execute_without_a_verified_licence()
        {
            var store = Get<ILicenseStore>();
            ICommand connect = ActivatorUtilities.CreateInstance<ConnectButtonCommand>(Services);
            ICommand load = ActivatorUtilities.CreateInstance<LoadHistoricalButtonCommand>(Services, (Action<string>)(_ => { }));
            Assert.False(Get<IScoringService>().Connected || Get<ITrackingService>().Connected || File.Exists(store.LicensePath));
            Assert.False(connect.CanExecute("CBJ") || load.CanExecute("CBJ"));

            // A well-formed licence for this machine in the licence file, signed by a key the verifier does not hold.
            using var rsa = RSA.Create(2048);
            Directory.CreateDirectory(Path.GetDirectoryName(store.LicensePath));
            File.WriteAllText(store.LicensePath, LicenseSigner.Sign(rsa.ExportRSAPrivateKeyPem(), "crew", Edition.FULL,
                Get<IMachineIdService>().MachineId, DateTime.UtcNow, DateTime.UtcNow.AddYears(1)));
            try
            {
                Assert.False(store.ReloadLicense());
                Assert.False(connect.CanExecute("CBJ") || load.CanExecute("CBJ"));
            }
            finally { File.Delete(store.LicensePath); }
        }
    }
}
