/*
 * Observable collection that keeps its items sorted by inserting each one at its ordered position
 * instead of the requested index.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using log4net;

namespace BrataLia.Models
{
    public class OrderedObservableCollection<T>: ObservableCollection<T>
    {
        private readonly IComparer<T> _comparer;
        private static readonly ILog TeamLogger = LogManager.GetLogger("Teams");
        
        public OrderedObservableCollection(IComparer<T> comparer = null)
        {
            // A null comparer falls back to Comparer<T>.Default.
            _comparer = comparer ?? Comparer<T>.Default;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            TeamLogger.Debug($"Cleared OrderedObservableCollection. Count[{Count}]");
        }

        /// <summary>
        /// Linear scan for the first item not less than the new one, so equal items go in front of
        /// existing equals: inserting 3 into [1, 3, 5] yields index 1. Add passes Count as the
        /// index, which is ignored here.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            if (Count == 0)
            {
                base.InsertItem(0, item);
                return;
            }
            
            var searchIndex = 0;
            
            for (; searchIndex < Count; searchIndex++)
            {
                if (_comparer.Compare(this[searchIndex], item) < 0)
                    continue;
                
                break;
            }
            
            base.InsertItem(searchIndex, item);
            TeamLogger.Debug($"Inserted [{item}] to index[{searchIndex}]");
        }
    }
}
