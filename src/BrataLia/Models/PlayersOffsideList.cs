/*
 * List of players that announces its own changes so a view can bind to Count, the indexer and a
 * comma-joined name line. Add and Remove act only when the player's presence changes, and each
 * change raises the same three notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using BrataLia.Models.Players;

namespace BrataLia.Models
{
    public class PlayersOffsideList : List<PlayerModel>, INotifyPropertyChanged
    {
        /// <summary>
        /// These methods hide List members with new, so calls made through a
        /// List&lt;PlayerModel&gt; or IList reference skip the notifications.
        /// </summary>
        public new void Add(PlayerModel item)
        {
            if (!this.Contains(item))
            {
                base.Add(item);

                OnPropertyChanged("Count");
                OnPropertyChanged("CommaSeparatedPlayers");
                OnPropertyChanged("Item[]");
            }
        }

        public new void Clear()
        {
            base.Clear();

            OnPropertyChanged("Count");
            OnPropertyChanged("CommaSeparatedPlayers");
            OnPropertyChanged("Item[]");
        }

        public new void Remove(PlayerModel item)
        {
            if (this.Contains(item))
            {
                base.Remove(item);
                
                OnPropertyChanged("Count");
                OnPropertyChanged("CommaSeparatedPlayers");
                OnPropertyChanged("Item[]");
            }
        }

        public string CommaSeparatedPlayers
        {
            get
            {
                // An empty list gives "No Players". Otherwise each NameInitial is joined with ",
                // ", and a null player adds an empty entry.
                var players = "No Players";

                if (this.Count > 0)
                    players = string.Join(", ", this.Select(player => player?.NameInitial).ToList());

                return players;
            }
        }

        #region Property Changed
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
