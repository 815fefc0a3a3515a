/*
 * Base class for the view models: it raises PropertyChanged for a named property, and through
 * CallerMemberName a setter can leave out the name to report itself.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace BrataLia.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            if (name != null)
            {
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
