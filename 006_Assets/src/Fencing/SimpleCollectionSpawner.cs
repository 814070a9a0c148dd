using System.Collections.Generic;
using UiData;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Spawns the items of a collection under a list's content, one object a context (from the item prefab,
    /// bound to its context), the first few at once and the others one by one as the list needs them.
    /// </summary>
    public class SimpleCollectionSpawner : MonoBehaviour
    {
        [SerializeField] private GameObject _itemPrefab;
        [SerializeField] private Transform _content;
        [SerializeField] private int _prespawnCount = 3;

        private readonly List<GameObject> _spawned = new List<GameObject>();
        private Collection _collection;

        public bool IsFull
        {
            get { return _collection == null || _spawned.Count >= _collection.ItemsCount; }
        }

        public void Initialize(Collection collection)
        {
            foreach (var item in _spawned)
                Destroy(item);
            _spawned.Clear();
            _collection = collection;
        }

        public List<T> Prespawn<T>() where T : Component
        {
            var items = new List<T>();
            while (items.Count < _prespawnCount && !IsFull)
                items.Add(SpawnNext<T>());
            return items;
        }

        public T SpawnNext<T>() where T : Component
        {
            var parent = _content != null ? _content : transform;
            var item = _itemPrefab != null ? Instantiate(_itemPrefab, parent, false) : new GameObject("Item " + _spawned.Count);
            item.transform.SetParent(parent, false);
            var root = item.GetComponent<UIRootContext>();
            if (root == null)
                root = item.AddComponent<UIRootContext>();
            root.SetContext(_collection.GetBaseItem(_spawned.Count));
            _spawned.Add(item);
            var component = item.GetComponent<T>();
            return component != null ? component : item.AddComponent<T>();
        }
    }
}
