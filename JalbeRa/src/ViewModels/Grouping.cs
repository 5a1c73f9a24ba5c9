/*
 * An observable collection that carries a Key and is filled once from the given items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace JalbeRa.ViewModels
{
    public class Grouping<K, T> : ObservableCollection<T>
    {
        public K Key { get; private set; }

        public Grouping(K key, IEnumerable<T> items)
        {
            // Items go into the inner Items list, so no CollectionChanged events fire while the
            // group is built.
            Key = key;
            foreach (var item in items)
                this.Items.Add(item);
        }
    }
}
