/*
 * Empty view model for the about box; it adds nothing to the base change notification.
 */
using BrataLia.Commands;
using BrataLia.Utils;
using System.Windows;

namespace BrataLia.ViewModels
{
    public class AboutBoxViewModel : BaseViewModel
    {
        public AboutBoxViewModel()
                   : base()
        { }
    }
}
