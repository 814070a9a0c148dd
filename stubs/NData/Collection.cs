// Stand-in for NData's Collection (namespace UiData): a bindable list with a selection. It raises
// OnSelectionChange when the selected index changes, and tells the items-source bindings of each
// insert, removal and clear. SelectedIndex -1 means none; autoSelect selects the first item added.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UiData
{
    public abstract class Collection
    {
        int _selectedIndex = -1;

        public event Action OnSelectionChange;
        internal event Action ItemsChanged;

        public abstract int ItemsCount { get; }

        public int LastIndex { get { return ItemsCount - 1; } }

        public bool HasItems { get { return ItemsCount > 0; } }

        public bool HasSelection { get { return _selectedIndex >= 0; } }

        public abstract Context GetBaseItem(int index);

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { SelectItem(value); }
        }

        public void SelectItem(int index)
        {
            if (index < 0 || index >= ItemsCount) index = -1;
            if (index == _selectedIndex) return;
            _selectedIndex = index;
            OnSelectionChange?.Invoke();
        }

        // After a removal the selection keeps to its item, or to none if that item went.
        protected void ItemRemovedAt(int index)
        {
            if (_selectedIndex == index) SelectItem(-1);
            else if (_selectedIndex > index) _selectedIndex--;
            ItemsChanged?.Invoke();
        }

        protected void NotifyItemsChanged()
        {
            ItemsChanged?.Invoke();
        }
    }

    public class Collection<T> : Collection, IEnumerable<T>
    {
        readonly List<T> _items = new List<T>();
        readonly bool _autoSelect;

        public Collection()
        {
        }

        public Collection(bool autoSelect)
        {
            _autoSelect = autoSelect;
        }

        public int Count { get { return _items.Count; } }

        public override int ItemsCount { get { return _items.Count; } }

        public IEnumerable<T> Items { get { return _items; } }

        public T SelectedItem
        {
            get { return GetItem(SelectedIndex); }
            set { SelectItem(IndexOf(value)); }
        }

        public T GetItem(int index)
        {
            return index >= 0 && index < _items.Count ? _items[index] : default(T);
        }

        public override Context GetBaseItem(int index)
        {
            return GetItem(index) as Context;
        }

        public int IndexOf(T item)
        {
            return _items.IndexOf(item);
        }

        public void Add(T item)
        {
            _items.Add(item);
            NotifyItemsChanged();
            if (_autoSelect && SelectedIndex < 0) SelectItem(0);
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
        }

        public void Remove(int index)
        {
            _items.RemoveAt(index);
            ItemRemovedAt(index);
        }

        // Reorders the items; the selection keeps to its item.
        public void Sort(IComparer<T> comparer)
        {
            var selected = SelectedItem;
            _items.Sort(comparer);
            SelectItem(IndexOf(selected));
            NotifyItemsChanged();
        }

        public void Clear()
        {
            _items.Clear();
            SelectItem(-1);
            NotifyItemsChanged();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
