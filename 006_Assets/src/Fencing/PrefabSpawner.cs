/*
 * Creates one copy of the prefab as a child of this object on Awake.
 */
using UnityEngine;

namespace Fencing
{
    class PrefabSpawner : MonoBehaviour
    {
        [SerializeField] private GameObject _prefab;

        private void Awake()
        {
            Instantiate(_prefab, transform);
        }
    }
}
