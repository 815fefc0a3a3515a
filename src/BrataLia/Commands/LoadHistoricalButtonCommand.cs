/*
 * Lets the user pick a past game for a venue and loads that game's tracking and scoring context,
 * then writes output once. The command authenticates the scoring and tracking hubs, resolves the
 * selection window from the service provider, initializes its view model with the venue and shows
 * it modally. Only when the dialog returns true does it reset the session, authenticate again,
 * take the venue from the chosen game id and load both contexts in order. Errors go to the
 * injected callback instead of being thrown, and the wait cursor is cleared on every path.
 */
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Services.Auth;
using BrataLia.Services.FileOutput;
using BrataLia.Services.License;
using BrataLia.Services.Scoring;
using BrataLia.Services.Shared;
using BrataLia.Services.Tracking;
using BrataLia.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace BrataLia.Commands
{
   public class LoadHistoricalButtonCommand(
      IAuthService authService,
      ISessionManager sessionManager,
      IScoringService scoringService,
      ITrackingService trackingService,
      ILicenseActivationService licenseActivationService,
      IFileOutputService fileOutputService,
      Action<string> reportError) : AsyncCommand
   {
      private readonly IAuthService _authService = authService;
      private readonly ISessionManager _session = sessionManager;
      private readonly IScoringService _scoringService = scoringService;
      private readonly ITrackingService _trackingService = trackingService;
      /// <summary>
      /// The provider is read from the static ServiceLocator when the command is built, not passed
      /// in through the constructor.
      /// </summary>
      private readonly IServiceProvider _serviceProvider = ServiceLocator.ServiceProvider;
      private readonly ILicenseActivationService _licenseActivationService = licenseActivationService;
      private readonly IFileOutputService _fileOutputService = fileOutputService;
      private readonly Action<string> _reportError = reportError;

      /// <summary>
      /// Enabled unless both scoring and tracking are connected, and only with a valid license and
      /// no entries in RunningTasks.
      /// </summary>
      public override bool CanExecute() =>
         !(_scoringService.Connected && _trackingService.Connected) &&
         _licenseActivationService.IsLicenseValid &&
         !RunningTasks.Any();

      public override async Task ExecuteAsync(object parameter)
      {
         if (!_licenseActivationService.IsLicenseValid)
         {
            CommandManager.InvalidateRequerySuggested();
            _reportError?.Invoke(_licenseActivationService.DescribeLastIssue());
            return;
         }

         var venue = parameter?.ToString();

         // The wait cursor covers authentication and view-model setup; it is cleared before
         // ShowDialog so the modal window is not shown under it, and cleared again in finally.
         Mouse.OverrideCursor = Cursors.Wait;

         try
         {
            await Task.WhenAll(
               _authService.AuthenticateAsync(venue, CallemexHubType.Scoring),
               _authService.AuthenticateAsync(venue, CallemexHubType.Tracking));

            var window = _serviceProvider.GetRequiredService<LoadHistoricalGameWindow>();
            var vm = window.DataContext as LoadHistoricalGameViewModel;

            await vm?.Initialize(venue);

            Mouse.OverrideCursor = null;

            var result = window.ShowDialog() ?? false;

            if (result && vm != null)
            {
               _session.ResetActiveSession();

               await Task.WhenAll(
                  _authService.AuthenticateAsync(venue, CallemexHubType.Scoring),
                  _authService.AuthenticateAsync(venue, CallemexHubType.Tracking));

               var gameId = vm.SelectedGame?.GameID;
               // From here on the venue comes from the selected game's id, not from the command
               // parameter.
               venue = _trackingService.ParseVenueFromGameId(gameId);

               // Tracking loads before scoring; an exception from either goes to the catch, and
               // WriteOnce is then skipped.
               await _trackingService.LoadGameContextAsync(venue, gameId);
               await _scoringService.LoadGameContextAsync(venue, gameId);

               _fileOutputService.WriteOnce();
            }
         }
         catch (Exception e)
         {
            _reportError?.Invoke(
               $"Failed to load the historical game: {NetworkFailureDescriptor.Describe(e)}");
         }
         finally
         {
            Mouse.OverrideCursor = null;
         }
      }
   }
}
