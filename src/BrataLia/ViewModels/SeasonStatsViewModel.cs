/*
 * Holds one UrlModel, built in the constructor from two fixed strings and exposed as the settable
 * Urls property.
 */
using BrataLia.Models;
using BrataLia.Services.Players;

namespace BrataLia.ViewModels
{
    public class SeasonStatsViewModel : BaseViewModel
    {
        public SeasonStatsViewModel()
        {
            this.Urls = new UrlModel("scoring", "CBJ");
        }

        public UrlModel Urls { get; set; }
    }
}
