/*
 * Disconnects the tracking, scoring and aux services in parallel and then clears the session
 * state. Each disconnect is wrapped so that its exception is logged with the hub name instead of
 * stopping the others. The session reset, a command requery posted to the UI dispatcher and a
 * final log entry sit in a finally block, so they run however the disconnects end.
 */
using log4net;
using BrataLia.Services.AWS;
using BrataLia.Services.License;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using BrataLia.Services.Tracking;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace BrataLia.Commands
{
   public class DisconnectButtonCommand : AsyncCommand
   {
      private readonly IAwsService _aux;
      private readonly IScoringService _scoring;
      private readonly ITrackingService _tracking;
      private readonly ISessionManager _session;
      private readonly ILicenseActivationService _licenseActivationService;
      private static readonly ILog _logger = LogManager.GetLogger("App");

      public DisconnectButtonCommand(
         IAwsService aux,
         IScoringService scoring,
         ITrackingService tracking,
         ISessionManager session,
         ILicenseActivationService licenseActivationService)
      {
         _aux = aux;
         _scoring = scoring;
         _tracking = tracking;
         _session = session;
         _licenseActivationService = licenseActivationService;
      }

      /// <summary>
      /// Enabled when at least one of the three services reports connected, and only while the
      /// license is valid.
      /// </summary>
      public override bool CanExecute() =>
         (_scoring.Connected || _tracking.Connected || _aux.Connected) && _licenseActivationService.IsLicenseValid;

      public override async Task ExecuteAsync(object parameter)
      {
         _logger.Info("Disconnecting from all services...");

         try
         {
            await Task.WhenAll(
               Stop(_tracking.DisconnectAsync, "tracking"),
               Stop(_scoring.DisconnectAsync, "scoring"),
               Stop(_aux.DisconnectAsync, "aux"));
         }
         catch (Exception e)
         {
            _logger.Error("Error during disconnect", e);
         }
         finally
         {
            _session.ResetActiveSession();

            // Posting to the dispatcher re-evaluates CanExecute on the UI thread; the call is
            // skipped when Application.Current is null.
            Application.Current?.Dispatcher.BeginInvoke(CommandManager.InvalidateRequerySuggested);

            _logger.Info("Disconnected and session state cleared.");
         }
      }

      /// <summary>
      /// Awaits one hub's disconnect and logs any exception instead of rethrowing it, so one
      /// failing hub does not fault the combined Task.WhenAll.
      /// </summary>
      private static async Task Stop(Func<Task> disconnect, string hub)
      {
         try
         {
            await disconnect();
         }
         catch (Exception e)
         {
            _logger.Error($"Error disconnecting the {hub} hub", e);
         }
      }
   }
}
