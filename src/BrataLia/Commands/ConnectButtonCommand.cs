/*
 * Connects the app to one venue's aux, scoring and tracking services in fixed stages. The stages
 * are a license check, parallel authentication of all three hubs, tracking then scoring
 * game-context loads one after the other, and finally parallel live-stream connections. Between
 * stages a caller-set cancellation source is checked; if it is cancelled, everything is
 * disconnected, the session is reset and the command throws. A failed REST load or hub connection
 * does not throw. It produces a per-hub summary in ConnectionFailure, and progress text goes to an
 * optional IProgress sink.
 */
using BrataLia.Services.Auth;
using BrataLia.Services.AWS;
using BrataLia.Services.Diagnostics;
using BrataLia.Services.License;
using BrataLia.Services.Markers;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using BrataLia.Services.Tracking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BrataLia.Commands
{
   public class ConnectButtonCommand(
      IAuthService authService,
      IAwsService aux,
      IScoringService scoring,
      ITrackingService tracking,
      IMarkerService markerService,
      ISessionManager session,
      ILicenseActivationService licenseActivationService,
      IAppEnvironmentInfo appEnvironment) : AsyncCommand
   {
      private readonly IAuthService _authService = authService;
      private readonly IAwsService _auxService = aux;
      private readonly IScoringService _scoringService = scoring;
      private readonly ITrackingService _trackingService = tracking;
      private readonly ISessionManager _session = session;
      private readonly ILicenseActivationService _licenseActivationService = licenseActivationService;
      private readonly IAppEnvironmentInfo _appEnvironment = appEnvironment;
      /// <summary>
      /// Progress and CancellationSource are set by the caller before running; ConnectionFailure
      /// stays null after full success or an empty venue and holds summary text after a partial
      /// failure.
      /// </summary>
      public IProgress<string>? Progress { get; set; }
      public CancellationTokenSource? CancellationSource { get; set; }
      public string ConnectionFailure { get; private set; }

      /// <summary>
      /// A null service makes its "?.Connected == false" test false, so the command is then
      /// disabled, as it is when either hub is connected or the license is invalid.
      /// </summary>
      public override bool CanExecute() => _scoringService?.Connected == false && _trackingService?.Connected == false && _licenseActivationService.IsLicenseValid;

      public override async Task ExecuteAsync(object parameter)
      {
         // Cleared at the start so a message from an earlier attempt is not left behind after this
         // run.
         ConnectionFailure = null;
         var venue = parameter?.ToString();

         // A null or empty venue ends the command silently, before any license check or session
         // change.
         if (string.IsNullOrEmpty(venue))
            return;

         Progress?.Report("Verifying license...");

         // The license is checked again at run time; the requery lets bound controls re-evaluate
         // CanExecute before the exception propagates to the caller.
         if (!_licenseActivationService.IsLicenseValid)
         {
            CommandManager.InvalidateRequerySuggested();
            throw new InvalidOperationException(_licenseActivationService.DescribeLastIssue());
         }

         _appEnvironment.Venue = venue;

         _session.ResetActiveSession();

         Progress?.Report("Authenticating...");

         // Results are read by position later: index 0 is aux, 1 is scoring and 2 is tracking.
         var authResults = await Task.WhenAll(
            _authService.AuthenticateAsync(venue, CallemexHubType.Aux),
            _authService.AuthenticateAsync(venue, CallemexHubType.Scoring),
            _authService.AuthenticateAsync(venue, CallemexHubType.Tracking));

         await ThrowIfCancelledAsync();

         Progress?.Report("Loading game data...");

         // Each load's exception is turned into a (Success, Label, Code) tuple, so a failed load
         // does not stop the stages after it.
         var trackingRest = await TryLoadGameContextAsync(() => _trackingService.LoadGameContextAsync(venue, null));

         await ThrowIfCancelledAsync();

         var scoringRest = await TryLoadGameContextAsync(() => _scoringService.LoadGameContextAsync(venue, null));

         await ThrowIfCancelledAsync();

         Progress?.Report("Connecting to live streams...");

         // The connect results use the same index order as authResults: aux, scoring, tracking.
         var results = await Task.WhenAll(
            _auxService.ConnectAsync(venue),
            _scoringService.ConnectAsync(venue),
            _trackingService.ConnectAsync(venue));

         await ThrowIfCancelledAsync();

         // Any unconnected hub or failed load yields five outcomes (Aux, Scoring REST, Scoring
         // Hub, Tracking REST, Tracking Hub), and the method returns normally without reporting
         // "Connected".
         if (results.Any(r => !r.Connected) || !trackingRest.Success || !scoringRest.Success)
         {
            var outcomes = new List<HubOutcome>
            {
               BuildHubOutcome("Aux", authResults[0], results[0]),
            };

            outcomes.AddRange(
               BuildRestAndHubOutcomes("Scoring", authResults[1], scoringRest, results[1]));
            outcomes.AddRange(
               BuildRestAndHubOutcomes("Tracking", authResults[2], trackingRest, results[2]));

            ConnectionFailure = HubConnectionSummary.Describe(outcomes);
            return;
         }

         Progress?.Report("Connected");
      }

      /// <summary>
      /// On success it returns (true, "Successful", 200); on any exception it returns false with
      /// the code and message taken from NetworkFailureDescriptor.Summarize.
      /// </summary>
      private static async Task<(bool Success, string Label, int? Code)> TryLoadGameContextAsync(Func<Task> load)
      {
         try
         {
            await load();

            return (true, "Successful", (int)HttpStatusCode.OK);
         }
         catch (Exception e)
         {
            var (code, message) = NetworkFailureDescriptor.Summarize(e);
            return (false, message, code);
         }
      }

      /// <summary>
      /// Picks the cause to show for a hub. A connected hub shows its connect result, and a failed
      /// connection after successful auth shows the connect error. Otherwise the auth failure is
      /// shown; for example, a 401 with no Error text gives the phrase for 401 and code 401.
      /// </summary>
      private static HubOutcome BuildHubOutcome(string name, AuthResult auth, HubConnectResult connect)
      {
         if (connect.Connected)
            return new HubOutcome(name, true, connect.Label, connect.Code);

         if (auth.Success)
            return new HubOutcome(name, false, connect.Label, connect.Code);

         return new HubOutcome(name, false, AuthLabel(auth), AuthCode(auth));
      }

      private static IEnumerable<HubOutcome> BuildRestAndHubOutcomes(
         string name, AuthResult auth, (bool Success, string? Label, int? Code) rest, HubConnectResult connect)
      {
         // The REST outcome shows the load's own result unless both the load and auth failed, in
         // which case the auth failure is given as the cause; the Hub outcome always shows the
         // connect result as is.
         yield return rest.Success || auth.Success
            ? new HubOutcome($"{name} REST", rest.Success, rest.Label, rest.Code)
            : new HubOutcome($"{name} REST", false, AuthLabel(auth), AuthCode(auth));

         yield return new HubOutcome($"{name} Hub", connect.Connected, connect.Label, connect.Code);
      }

      /// <summary>
      /// Prefers the auth Error text, then a phrase for the status code, then "Unexpected Error"
      /// when neither is set.
      /// </summary>
      private static string AuthLabel(AuthResult auth)
         => auth.Error ?? (auth.StatusCode is { } c ? NetworkFailureDescriptor.ReasonPhrase(c) : "Unexpected Error");

      private static int? AuthCode(AuthResult auth)
         => auth.StatusCode is { } c ? (int)c : null;

      /// <summary>
      /// Returns at once unless a source is set and cancelled; otherwise it disconnects all three
      /// services in parallel, resets the session and throws carrying the source's token.
      /// </summary>
      private async Task ThrowIfCancelledAsync()
      {
         if (CancellationSource is not { IsCancellationRequested: true })
            return;

         await Task.WhenAll(
            _auxService?.DisconnectAsync() ?? Task.CompletedTask,
            _scoringService?.DisconnectAsync() ?? Task.CompletedTask,
            _trackingService?.DisconnectAsync() ?? Task.CompletedTask);

         _session.ResetActiveSession();

         throw new OperationCanceledException(CancellationSource.Token);
      }
   }
}
