/*
 * Acts as the application entry point: it wires up logging, registers every view model, window,
 * service and named HTTP client in one dependency-injection container, then shows the main window.
 * The container is built once in the constructor and published to ServiceLocator, so code outside
 * constructor injection resolves from the same singletons. Global exception hooks are attached
 * only after the container exists, and they reach the error reporter through it. OnStartup checks
 * hardware drift before the first window appears, and OnExit stops the license hub with a time
 * limit so shutdown cannot hang.
 */
using log4net;
using log4net.Config;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Mappers;
using BrataLia.Services.AWS;
using BrataLia.Services.Configuration;
using BrataLia.Services.Diagnostics;
using BrataLia.Services.FileOutput;
using BrataLia.Services.Scoreboard;
using BrataLia.Services.Teams;
using BrataLia.Services.Players;
using BrataLia.Services.Scoring;
using BrataLia.Services.Markers;
using BrataLia.Services.Pritanex;
using BrataLia.Services.Standings;
using BrataLia.ViewModels;
using BrataLia.Views;
using System;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Threading;
using System.Threading.Tasks;
using BrataLia.Services.Auth;
using BrataLia.Services.License;
using BrataLia.Services.Tracking;

namespace BrataLia
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private static readonly ILog _logger = LogManager.GetLogger(nameof(App));
        /// <summary>
        /// Shared by the exception hooks, OnStartup and OnExit; it stays null until the constructor
        /// finishes building it.
        /// </summary>
        public readonly ServiceProvider _serviceProvider;
        public IServiceProvider ServiceProvider { get; private set; }
        public App()
        {
            // Logging is configured first, so everything below can log, and logged errors reach
            // the error reporter and the recent-log buffer through the configured appenders.
            XmlConfigurator.Configure(LogManager.GetRepository(typeof(App).Assembly),
                new System.IO.FileInfo(System.IO.Path.Combine(AppContext.BaseDirectory, "log4net.config")));
            var services = new ServiceCollection();

            // The window is built with a factory so the container can supply its view model; being
            // transient, each resolve creates a new window and a new view model.
            services.AddTransient(provider => new MainWindow(provider.GetRequiredService<MainWindowViewModel>()));
            
            services.AddTransient<LoadHistoricalGameViewModel>();
            services.AddTransient<MainWindowViewModel>();
            services.AddTransient<SeasonStatsViewModel>();
            services.AddTransient<ShotSummaryViewModel>();
            // These three are singletons, so every window that resolves them shares one instance
            // and its state for the life of the process, unlike the transient view models above.
            services.AddSingleton<PlayByPlayViewModel>();
            services.AddSingleton<StandingsViewModel>();
            services.AddSingleton<AroundTheLeagueViewModel>();
            
            services.AddTransient<ShotSummary>();
            services.AddTransient<LoadHistoricalGameWindow>();
            
            services.AddSingleton<ScoreboardModel>();
            services.AddSingleton<ISettingsService, SettingsService>();
            services.AddSingleton<ILicenseStore, LicenseStore>();
            services.AddSingleton<ITricodeOverrideStore, TricodeOverrideStore>();
            services.AddSingleton<IHardwareDriftMonitor, HardwareDriftMonitor>();
            services.AddSingleton<IAppEnvironmentInfo, AppEnvironmentInfo>();
            services.AddSingleton<IErrorReporter, ErrorReporter>();
            services.AddSingleton<IMarkerService, MarkerService>();
            
            services.AddSingleton<IMarkerMapper, MarkerMapper>();

            services.AddSingleton<IStandingsMapper, StandingsMapper>();
            services.AddSingleton<IPlayerService, PlayerService>();
            services.AddSingleton<ITeamService, TeamService>();
            services.AddSingleton<IScoreboardService, ScoreboardService>();
            services.AddSingleton<IFileOutputService, FileOutputService>();
            services.AddSingleton<IHeadshotPathService, HeadshotPathService>();
            services.AddSingleton<IAwsService, AwsService>();
            services.AddSingleton<IScoringService, ScoringService>();
            services.AddSingleton<IScoringApiService, ScoringApiService>();
            services.AddSingleton<IRestStatsService, RestStatsService>();
            services.AddSingleton<IPritanexAuthService, PritanexAuthService>();
            services.AddSingleton<IStandingsService, StandingsService>();
            services.AddSingleton<IPritanexScoresService, PritanexScoresService>();
            services.AddSingleton<ITrackingService, TrackingService>();
            services.AddSingleton<ITrackingApiService, TrackingApiService>();

            // The session manager is a singleton, so each named HTTP client below sees the same
            // session tokens through its handler.
            services.AddSingleton<BrataLia.Services.Shared.ISessionManager, BrataLia.Services.Shared.SessionManager>();
            services.AddSingleton<IAuthService, AuthService>();

            services.AddSingleton<IMachineIdService, MachineIdService>();
            services.AddSingleton<ILicenseCredentialsService, LicenseCredentialsService>();
            services.AddSingleton<ILicenseServerService, LicenseServerService>();
            services.AddSingleton<ILicenseActivationService, LicenseActivationService>();
            services.AddSingleton<ILicenseHubClient, LicenseHubClient>();

            services.AddTransient<LicenseWindowViewModel>();
            // The view model is set as DataContext at construction, so bindings resolve as soon as
            // the window loads.
            services.AddTransient(provider => new LicenseWindow
            {
                DataContext = provider.GetRequiredService<LicenseWindowViewModel>()
            });

            // The Aux, Scoring and Tracking clients share the same JSON Accept header and
            // 15-second timeout; they differ only in the session-token selector given to
            // AuthHeaderHandler.
            services.AddHttpClient("Aux", client =>
            {
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.Timeout = TimeSpan.FromSeconds(15);
            }).AddHttpMessageHandler(sp => new AuthHeaderHandler(
                sp.GetRequiredService<BrataLia.Services.Shared.ISessionManager>(),
                s => s.AuxToken));
                
            services.AddHttpClient("Scoring", client =>
            {
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.Timeout = TimeSpan.FromSeconds(15);
            }).AddHttpMessageHandler(sp => new AuthHeaderHandler(
                sp.GetRequiredService<BrataLia.Services.Shared.ISessionManager>(),
                s => s.ScoringToken));

            services.AddHttpClient("Tracking", client =>
            {
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.Timeout = TimeSpan.FromSeconds(15);
            }).AddHttpMessageHandler(sp => new AuthHeaderHandler(
                sp.GetRequiredService<BrataLia.Services.Shared.ISessionManager>(),
                s => s.TrackingToken));

            // This client has no auth handler and a shorter 10-second timeout; when the
            // licenseServerUrl app setting is absent, the base address falls back to the local
            // URL.
            services.AddHttpClient("LicenseServer", client =>
            {
                client.BaseAddress = new Uri(
                    System.Configuration.ConfigurationManager.AppSettings["licenseServerUrl"]
                    ?? "http://localhost:5226");
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.Timeout = TimeSpan.FromSeconds(10);
            });

            services.AddHttpClient("PritanexFeed", client =>
            {
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.Timeout = TimeSpan.FromSeconds(15);
            });

            // Error reports go to the same base address as the license server, with the ingest key
            // from app settings sent as a default header; a missing setting yields an empty header
            // value rather than an exception.
            services.AddHttpClient("ErrorReports", client =>
            {
                client.BaseAddress = new Uri(
                    System.Configuration.ConfigurationManager.AppSettings["licenseServerUrl"]
                    ?? "http://localhost:5226");
                client.DefaultRequestHeaders.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Add(
                    "X-BrataLia-Ingest-Key",
                    System.Configuration.ConfigurationManager.AppSettings["errorReportIngestKey"]
                    ?? string.Empty);
                client.Timeout = TimeSpan.FromSeconds(10);
            });

            // ServiceLocator receives this same provider, so singletons resolved through it and
            // through injection are the same objects.
            _serviceProvider = services.BuildServiceProvider();
            ServiceLocator.ServiceProvider = _serviceProvider;

            // Hooked last so that Reporter() can already resolve the error reporter when an
            // exception fires.
            HookGlobalExceptionHandlers();
        }

        private void HookGlobalExceptionHandlers()
        {
            // Setting Handled keeps the application running after a UI-thread exception instead of
            // letting WPF shut it down.
            this.DispatcherUnhandledException += (s, e) =>
            {
                _logger.Error("Unhandled exception on the UI thread.", e.Exception);
                Reporter()?.Report(e.Exception, "DispatcherUnhandledException", ErrorSeverity.Error);
                e.Handled = true;
            };
            // SetObserved stops the runtime from escalating a faulted task that was never awaited.
            TaskScheduler.UnobservedTaskException += (s, e) =>
            {
                _logger.Error("Unobserved task exception.", e.Exception);
                Reporter()?.Report(e.Exception, "UnobservedTaskException", ErrorSeverity.Error);
                e.SetObserved();
            };
            // This event cannot prevent the process from ending, so reporting has to finish before
            // the handler returns. ExceptionObject may be a non-Exception object, and in that case
            // ex is null.
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var ex = e.ExceptionObject as Exception;
                _logger.Fatal("Unhandled exception; the process is terminating.", ex);
                Reporter()?.ReportFatalBlocking(ex, "AppDomain.UnhandledException");
            };
        }

        /// <summary>
        /// Returns null rather than throwing if the provider is missing or resolution fails, so an
        /// error inside an exception handler cannot raise a second one.
        /// </summary>
        private IErrorReporter Reporter()
        {
            try { return _serviceProvider?.GetService<IErrorReporter>(); }
            catch { return null; }
        }

        /// <summary>
        /// The drift check runs synchronously before the main window is created, so any effect it
        /// has on settings or licensing is in place before the UI reads them.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            _serviceProvider.GetRequiredService<IHardwareDriftMonitor>().CheckForDrift();

            // MainWindow is resolved through the factory registered above, which also creates a
            // fresh MainWindowViewModel.
            var mainWindow = _serviceProvider.GetRequiredService<MainWindow>();
            mainWindow.Show();
            base.OnStartup(e);
        }

        /// <summary>
        /// Shutdown is best effort: any failure while stopping the hub is swallowed so base.OnExit
        /// still runs.
        /// </summary>
        protected override void OnExit(ExitEventArgs e)
        {
            try
            {
                var hub = _serviceProvider?.GetService<ILicenseHubClient>();
                if (hub != null)
                {
                    // StopAsync runs on the thread pool, so its continuations do not need the UI
                    // thread that Wait blocks here; a direct Wait on the UI thread could deadlock.
                    var stop = System.Threading.Tasks.Task.Run(() => hub.StopAsync());
                    // After 3 seconds the app stops waiting and only logs a warning, so a hub that
                    // does not respond can delay exit by at most that long.
                    if (!stop.Wait(TimeSpan.FromSeconds(3))) _logger.Warn("License hub did not close within 3s on shutdown.");
                }
            }
            catch { /* best effort */ }
            base.OnExit(e);
        }
    }
}
