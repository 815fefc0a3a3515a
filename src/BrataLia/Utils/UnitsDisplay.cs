using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using BrataLia.Models;
using BrataLia.Services.Configuration;

namespace BrataLia.Utils
{
    /// <summary>
    /// Settings-driven display labels for the selected system of measurement.
    /// Views bind to this instead of hard-coding "MPH" / "KPH" / "MI" / "KM",
    /// so switching the system of measurement relabels them instantly.
    ///
    /// Fires PropertyChanged for both labels whenever the setting changes, so
    /// already-rendered views refresh live. The values themselves are never
    /// converted here — only what they're called.
    ///
    /// Singleton + static Instance so the resource can be declared once with
    /// no manual construction.
    /// </summary>
    public sealed class UnitsDisplay : INotifyPropertyChanged
    {
        /// <summary>
        /// Built during type initialization, when ServiceLocator may not yet have a provider. For
        /// that reason the subscription waits until a settings lookup first finds the service.
        /// </summary>
        public static readonly UnitsDisplay Instance = new UnitsDisplay();

        private bool _subscribed;

        private UnitsDisplay()
        {
        }

        private ISettingsService Settings
        {
            get
            {
                ISettingsService settings = ServiceLocator.ServiceProvider?.GetService<ISettingsService>();
                // Subscribes at most once and never unsubscribes, which suits an instance that
                // lives for the whole process. No change notifications arrive before the first
                // successful lookup.
                if (settings != null && !_subscribed)
                {
                    settings.unitsChanged += OnUnitsChanged;
                    _subscribed = true;
                }
                return settings;
            }
        }

        private void OnUnitsChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SpeedUnitLabel)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DistanceUnitLabel)));
        }

        /// <summary>Speed unit label — "MPH" (imperial) or "KPH" (metric).</summary>
        public string SpeedUnitLabel
        {
            get
            {
                // Shows "--" while no settings service is available, or when the value is neither
                // metric nor imperial.
                switch (Settings?.SystemOfMeasurement)
                {
                    case SystemOfMeasurementEnum.METRIC:   return "KPH";
                    case SystemOfMeasurementEnum.IMPERIAL: return "MPH";
                    default:                               return "--";
                }
            }
        }

        /// <summary>Distance unit label — "MI" (imperial) or "KM" (metric).</summary>
        public string DistanceUnitLabel
        {
            get
            {
                switch (Settings?.SystemOfMeasurement)
                {
                    case SystemOfMeasurementEnum.METRIC:   return "KM";
                    case SystemOfMeasurementEnum.IMPERIAL: return "MI";
                    default:                               return "--";
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
