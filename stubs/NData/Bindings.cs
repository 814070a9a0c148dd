// Stand-in for NData's binding components (namespace UiData): a binding finds its data context up the
// object tree, binds to the property its path names, and shows the value on each OnChange. A binding
// binds whenever a context above it is given data (and at Start, if one already holds data), and again
// when a VariableContext on its path is replaced.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UiData
{
    public abstract class UIBaseBinding : MonoBehaviour
    {
        readonly List<VariableContext> _watched = new List<VariableContext>();

        public virtual IList<string> ReferencedPaths { get { return new List<string>(); } }

        public virtual void Awake()
        {
        }

        protected virtual void Start()
        {
            if (DataContexts().Any(c => c.Data != null)) UpdateBinding();
        }

        protected virtual void OnDestroy()
        {
            Unbind();
        }

        public void UpdateBinding()
        {
            Unbind();
            Bind();
            OnChange();
        }

        protected virtual void Bind()
        {
        }

        protected virtual void Unbind()
        {
            foreach (var variable in _watched) variable.OnChange -= UpdateBinding;
            _watched.Clear();
        }

        protected virtual void OnChange()
        {
        }

        internal void Watch(VariableContext variable)
        {
            if (_watched.Contains(variable)) return;
            _watched.Add(variable);
            variable.OnChange += UpdateBinding;
        }

        // The nearest context above (or on) this object that holds the path's first step; the nearest
        // context when none does.
        protected UIDataContext GetContext(string path)
        {
            UIDataContext nearest = null;
            foreach (var context in DataContexts())
            {
                if (nearest == null) nearest = context;
                if (context.Holds(path)) return context;
            }
            return nearest;
        }

        IEnumerable<UIDataContext> DataContexts()
        {
            for (var t = transform; t != null; t = t.parent)
                foreach (var context in t.GetComponents<UIDataContext>())
                    yield return context;
        }

        // The text bindings keep the property at a path under its value type.
        protected void FillTextProperties(Dictionary<Type, Property> properties, string path)
        {
            var property = GetContext(path)?.FindProperty(path, this);
            if (property != null) properties[property.ValueType] = property;
        }

        protected void SetTextValue(Dictionary<Type, Property> properties, string value)
        {
            foreach (var property in properties.Values.ToList()) property.SetFromText(value);
        }

        protected object GetTextValue(Dictionary<Type, Property> properties)
        {
            return properties.TryGetValue(typeof(string), out var text) ? text.ObjectValue
                : properties.Values.FirstOrDefault()?.ObjectValue;
        }
    }

    public class UIBinding : UIBaseBinding
    {
        public string Path;

        public override IList<string> ReferencedPaths { get { return new List<string> { Path }; } }
    }

    public class UIMultiBinding : UIBaseBinding
    {
        public List<string> Paths = new List<string>();

        public override IList<string> ReferencedPaths { get { return new List<string>(Paths); } }
    }

    public abstract class UIBooleanBinding : UIBinding
    {
        Property<bool> _property;

        protected override void Bind()
        {
            base.Bind();
            _property = GetContext(Path)?.FindProperty<bool>(Path, this);
            if (_property != null) _property.OnChange += OnChange;
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_property != null) _property.OnChange -= OnChange;
            _property = null;
        }

        protected override void OnChange()
        {
            base.OnChange();
            if (_property != null) ApplyNewValue(_property.GetValue());
        }

        protected abstract void ApplyNewValue(bool newValue);

        // A list item re-lays itself out after its look changed; layout is not drawn here, so there is
        // nothing more to do than to stay inside the list.
        protected void CheckListItem()
        {
        }
    }

    // Shows a bool by showing or hiding its object.
    public class UIVisibilityBinding : UIBooleanBinding
    {
        protected override void ApplyNewValue(bool newValue)
        {
            gameObject.SetActive(newValue);
        }
    }

    // Lays out one child object per item of the collection at its path, each under a UIRootContext that
    // holds the item, so the bindings in the child read the item.
    public class UIItemsSourceBinding : UIBinding
    {
        public GameObject ItemTemplate;

        protected Collection _collection;
        readonly List<GameObject> _items = new List<GameObject>();

        protected override void Bind()
        {
            base.Bind();
            _collection = GetContext(Path)?.Resolve(Path, this) as Collection;
            if (_collection == null) return;
            _collection.ItemsChanged += OnItemsChanged;
            _collection.OnSelectionChange += OnCollectionSelectionChange;
            OnItemsChanged();
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_collection != null)
            {
                _collection.ItemsChanged -= OnItemsChanged;
                _collection.OnSelectionChange -= OnCollectionSelectionChange;
            }
            _collection = null;
            OnItemsClear();
        }

        void OnItemsChanged()
        {
            OnItemsClear();
            for (int position = 0; position < _collection.ItemsCount; position++)
                SetContextOnPosition(position, _collection.GetBaseItem(position));
        }

        public GameObject SetContextOnPosition(int position, Context context)
        {
            while (_items.Count <= position) _items.Add(null);
            var item = _items[position];
            if (item == null)
            {
                item = ItemTemplate != null ? Instantiate(ItemTemplate, transform) : new GameObject("Item " + position);
                item.transform.SetParent(transform, false);
                _items[position] = item;
            }
            var root = item.GetComponent<UIRootContext>();
            if (root == null) root = item.AddComponent<UIRootContext>();
            root.SetContext(context);
            return item;
        }

        protected virtual void OnItemsClear()
        {
            foreach (var item in _items)
                if (item != null) Destroy(item);
            _items.Clear();
        }

        // A tap on an item's object selects that item.
        public virtual void OnSelectionChange(GameObject selectedObject)
        {
            if (_collection != null) _collection.SelectItem(_items.IndexOf(selectedObject));
        }

        // The selection is shown by the items' own bindings; the list itself draws nothing for it.
        protected virtual void OnCollectionSelectionChange()
        {
        }
    }
}
