/*
 * Tests the licence paths against the StandIn server: refused activation, import of bad licence
 * files, a pushed revocation, a refused hub start, and error reports. Every service comes from the
 * container behind the inherited Get, and files go under Server.Data. Each test checks what the
 * flow leaves behind as well as what it returns. That means the file at ILicenseStore.LicensePath
 * and any saved credentials, which must both be absent after a refusal or a revocation.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using BrataLia.Models.License;
using BrataLia.Services.Diagnostics;
using BrataLia.Services.License;
using BrataLia.Services.Shared;
using Licensing.License;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BrataLia.Tests
{
    /// <summary>The licence flow against the refusing licence server, and error reports.</summary>
    public class LicenceTests : StandInTests
    {
        public LicenceTests(StandIn server) : base(server) { }

        /// <summary>
        /// The client name is ignored, and each call returns a new HttpClient with the one fixed
        /// base address. A LicenseHubClient built with this factory therefore goes to the /push/
        /// path rather than to the registered default.
        /// </summary>
        private sealed class ClientFactory(string baseAddress) : IHttpClientFactory
        {
            public HttpClient CreateClient(string name) => new() { BaseAddress = new Uri(baseAddress) };
        }

        [Fact]
        public async Task Refused_activation_says_why_and_leaves_no_licence_and_no_credentials()
        {
            var licensing = Get<ILicenseActivationService>();

            var outcome = await licensing.ActivateAsync("crew", "crew-pw", "Seat 1", LicenseEdition.Full);

            // The status and the exact user-facing message are compared as one tuple, so a wrong
            // message fails just as a wrong status does.
            Assert.Equal((LicenseActivationStatus.InvalidCredentials, "Invalid username or password."), (outcome.Status, outcome.ErrorMessage));
            Assert.False(File.Exists(Get<ILicenseStore>().LicensePath));
            Assert.False(licensing.IsLicenseValid);
            // A fresh LicenseCredentialsService is checked too, because it sees only what was
            // persisted outside the injected instance.
            Assert.False(Get<ILicenseCredentialsService>().HasCredentials || new LicenseCredentialsService().HasCredentials);
        }

        [Fact]
        public void Importing_an_unsigned_or_foreign_signed_licence_file_is_refused()
        {
            using var rsa = RSA.Create(2048);
            string machine = Get<IMachineIdService>().MachineId;
            // This licence is well formed and bound to this machine but signed by a throwaway RSA
            // key. The next one is the '#'-joined payload in base64 with no signature part at all.
            string foreign = LicenseSigner.Sign(rsa.ExportRSAPrivateKeyPem(), "crew", Edition.FULL, machine, DateTime.UtcNow, DateTime.UtcNow.AddYears(1));
            string unsigned = Convert.ToBase64String(Encoding.UTF8.GetBytes($"1#crew#FULL#{machine}#{DateTimeOffset.UtcNow.ToUnixTimeSeconds()}#2099-01-01"));
            var licensing = Get<ILicenseActivationService>();
            string file = Path.Combine(Server.Data, "import.key");

            // Both texts go to the same file path in turn and must give the same generic error.
            foreach (var text in new[] { foreign, unsigned })
            {
                File.WriteAllText(file, text);
                Assert.False(licensing.ImportLicenseFile(file, out var error));
                Assert.Equal("This is not a valid license file.", error);
            }
            // A refused import must leave nothing at the licence path.
            Assert.False(File.Exists(Get<ILicenseStore>().LicensePath));
            Assert.False(licensing.IsLicenseValid);
        }

        [Fact]
        public async Task A_pushed_MachineBlocked_revocation_deletes_the_licence_file_clears_credentials_and_raises_StateChanged()
        {
            // The refusing stand-in pushes nothing: the test's own hub (StandIn) pushes the revocation.
            var licensing = Get<ILicenseActivationService>();
            var credentials = Get<ILicenseCredentialsService>();
            string licence = Get<ILicenseStore>().LicensePath;
            // The licence file and the credentials exist beforehand, so the test can see the
            // revocation remove them. Only the file's deletion is checked, so its content need not
            // be a real licence.
            Directory.CreateDirectory(Path.GetDirectoryName(licence));
            File.WriteAllText(licence, "licence file");
            credentials.Save("crew", "crew-pw", "Seat 1", "Full");
            var hub = new LicenseHubClient(new ClientFactory("http://127.0.0.1:5226/push/"), licensing, credentials, Get<IMachineIdService>());
            var revoked = new TaskCompletionSource();
            // StateChanged can fire for other changes too, so the task completes only once
            // LastIssue is set.
            hub.StateChanged += () => { if (licensing.LastIssue != null) revoked.TrySetResult(); };

            Assert.True(await hub.StartAsync());
            // The 10 s timeout makes a missing push fail with a TimeoutException instead of
            // hanging the run.
            await revoked.Task.WaitAsync(TimeSpan.FromSeconds(10));
            // The hub is stopped before the asserts, so the connection is closed whichever assert
            // below fails.
            await hub.StopAsync();

            Assert.Equal(CheckInReason.MachineBlocked, licensing.LastIssue.Reason);
            Assert.False(File.Exists(licence));
            Assert.False(credentials.HasCredentials || new LicenseCredentialsService().HasCredentials);
        }

        [Fact]
        public async Task LicenseHubClient_StartAsync_against_the_refusing_hub_returns_false()
        {
            var hub = Get<ILicenseHubClient>();

            // The refusal comes back as false from StartAsync rather than as an exception, with
            // Status left at ERROR.
            Assert.False(await hub.StartAsync());
            Assert.Equal(ConnectionStatus.ERROR, hub.Status);
        }

        [Fact]
        public void ErrorReporter_sends_a_report_the_ingest_records_and_the_same_error_again_is_suppressed()
        {
            var reporter = Get<IErrorReporter>();
            // The GUID makes the message unique, so the line match below finds only this test's
            // reports.
            string message = "Boom " + Guid.NewGuid();

            reporter.ReportFatalBlocking(new InvalidOperationException(message), "test");
            // The same exception reported a second time must be suppressed before it reaches the
            // ingest.
            reporter.ReportFatalBlocking(new InvalidOperationException(message), "test");

            // Assert.Single with a predicate requires exactly one JSON Lines record holding the
            // message, which proves the duplicate was never sent.
            var report = JObject.Parse(Assert.Single(File.ReadAllLines(Path.Combine(Server.Data, "received", "error-reports.jsonl")), line => line.Contains(message)));
            Assert.Equal(("Fatal", "System.InvalidOperationException", "test"), ((string)report["Severity"], (string)report["ExceptionType"], (string)report["Context"]));
        }
    }
}
