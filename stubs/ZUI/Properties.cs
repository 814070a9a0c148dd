// Stand-in for ZUI's bindable properties (namespaces Assets.External.ZUI.Core and .Property): a value
// that raises OnChange when it changes, its string-shown form, a property holding a child view model
// (made with it), and a view-model list that raises OnChange when an item is added and OnFocusItem when
// one is brought into focus.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Assets.External.ZUI.Core.Property
{
    public class Property<T>
    {
        T _value;

        public event Action OnChange;

        public Property()
        {
        }

        public Property(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value)) return;
                _value = value;
                OnChange?.Invoke();
            }
        }
    }

    public class ViewModelProperty<T> : Property<T> where T : new()
    {
        public ViewModelProperty() : base(new T())
        {
        }
    }
}

namespace Assets.External.ZUI.Core
{
    // A property shown as text: its value's string form.
    public class StringProperty<T> : Property.Property<T>
    {
        public override string ToString()
        {
            return Value?.ToString() ?? string.Empty;
        }
    }

    public class ViewModelCollection<T> : IEnumerable<T>
    {
        readonly List<T> _items = new List<T>();

        public event Action OnChange;
        public event Action<int> OnFocusItem;

        public int FocusedIndex { get; private set; } = -1;

        public void Add(T item)
        {
            _items.Add(item);
            OnChange?.Invoke();
        }

        public void FocusItem(int index)
        {
            FocusedIndex = index;
            OnFocusItem?.Invoke(index);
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
