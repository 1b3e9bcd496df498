using System.Collections;
using System.Collections.Specialized;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Mirrors the items of the source list into the target list, each through <see cref="OnAddingItem"/>.
    /// </summary>
    public class ListBinding
    {
        private readonly IList target;
        private object source;

        public ListBinding(object source, IList target)
        {
            this.target = target;
            Source = source;
        }

        /// <summary>
        /// Gets or sets the source list; a list that raises CollectionChanged is followed.
        /// </summary>
        public object Source
        {
            get { return source; }
            set
            {
                INotifyCollectionChanged old = source as INotifyCollectionChanged;
                if (old != null)
                {
                    old.CollectionChanged -= Source_CollectionChanged;
                }

                source = value;
                INotifyCollectionChanged changing = source as INotifyCollectionChanged;
                if (changing != null)
                {
                    changing.CollectionChanged += Source_CollectionChanged;
                }

                Refresh();
            }
        }

        /// <summary>
        /// Lets the item be replaced by the one to add to the target.
        /// </summary>
        protected virtual void OnAddingItem(ref object item)
        {
        }

        private void Source_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Refresh();
        }

        private void Refresh()
        {
            target.Clear();
            IEnumerable items = source as IEnumerable;
            if (items != null)
            {
                foreach (object sourceItem in items)
                {
                    object item = sourceItem;
                    OnAddingItem(ref item);
                    target.Add(item);
                }
            }
        }
    }
}
