/*
 * Base for bindable models: raises INotifyPropertyChanged events and can log each change to the
 * shared "Stats" log4net logger. Subclasses write through SetProperty, which stores a value and
 * raises the event only when it differs. Derived properties are refreshed by calling
 * OnPropertyChanged with their names, and OnPropertyChangedForAll refreshes every public property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using log4net;
using Microsoft.Extensions.Logging;

namespace BrataLia.Models
{
    public abstract class BaseModel : INotifyPropertyChanged
    {
        private static readonly ILog _logger = LogManager.GetLogger("Stats");
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Relays a change from any non-null sender as a change of this object's PlayersOffside
        /// property; the incoming event args are not read.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null) {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("PlayersOffside"));
            }
        }

        /// <summary>
        /// With the default level None only the event is raised. Debug falls to the default branch,
        /// whose message leaves out the id. A null name logs but raises no event.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string name = null, string id = null, object playerName = null,
            object oldValue = null, object newValue = null, LogLevel level = LogLevel.None)
        {
            switch (level)
            {
                case LogLevel.Warning:
                    _logger.Warn($"Updating [{name}] from [{oldValue}] to [{newValue}] for [{id} - {playerName}]");
                    break;
                case LogLevel.Information:
                    _logger.Info($"Updating [{name}] from [{oldValue}] to [{newValue}] for [{id} - {playerName}]");
                    break;
                case LogLevel.Error:
                    _logger.Error($"Updating [{name}] from [{oldValue}] to [{newValue}] for [{id} - {playerName}]");
                    break;
                case LogLevel.Trace:
                case LogLevel.Critical:
                case LogLevel.None:
                    break;
                default:
                    _logger.Debug($"Updating [{name}] from [{oldValue}] to [{newValue}] for {playerName}");
                    break;
            }

            if (name != null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Raises one event per public property found by reflection, without logging.
        /// </summary>
        protected void OnPropertyChangedForAll()
        {
            foreach (var prop in this.GetType().GetProperties())
            {
                OnPropertyChanged(prop.Name);
            }
        }

        /// <summary>
        /// Returns whether the value changed, so setters can raise dependent properties only on a
        /// real change.
        /// </summary>
        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;

            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}
