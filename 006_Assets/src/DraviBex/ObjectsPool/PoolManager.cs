using System.Collections.Generic;
using UnityEngine;

namespace DraviBex.ObjectsPool
{
    /// <summary>
    /// Copies of prefabs kept for reuse (a DI singleton). Spawn gives a copy of the prefab that is free (one that was
    /// deactivated when it had done its work, as a CompositeVFX does when played out), active again; a new copy only
    /// when every copy of that prefab is in use.
    /// </summary>
    public class PoolManager : MonoBehaviour
    {
        private readonly Dictionary<GameObject, List<GameObject>> _pools = new Dictionary<GameObject, List<GameObject>>();

        public GameObject Spawn(GameObject prefab)
        {
            List<GameObject> pool;
            if (!_pools.TryGetValue(prefab, out pool))
            {
                pool = new List<GameObject>();
                _pools.Add(prefab, pool);
            }

            pool.RemoveAll(instance => instance == null);
            var free = pool.Find(instance => !instance.activeSelf);
            if (free != null)
            {
                free.SetActive(true);
                return free;
            }

            var spawned = Instantiate(prefab, transform);
            spawned.SetActive(true);
            pool.Add(spawned);
            return spawned;
        }
    }
}
