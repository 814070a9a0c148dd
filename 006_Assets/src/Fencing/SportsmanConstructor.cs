/*
 * Builds the visible fencer body from a character prefab chosen by the Sportsman's gender, parents
 * it under this object, and caches its slots, hit boxes and renderers for other components.
 * Construct must run first: it fetches the Sportsman, takes an existing child renderer as a
 * fallback, builds the body and subscribes to character changes. A character change rebuilds only
 * when the mapped prefab name changes. Component getters return the body's components once it
 * exists and fall back to this object's own components, or null, before then. Model-changed
 * listeners run after each rebuild, and also at once if a body already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.Utils;
using DraviBex.MecanimExtensions;
using UnityEngine;

namespace Fencing
{
	public class SportsmanConstructor : MonoBehaviour
	{
		/// <summary>
		/// Inspector entry mapping a character type to a prefab name, which is loaded from
		/// Resources under "Characters/".
		/// </summary>
		[Serializable]
		public class PlayerCharToModel
		{
			public string PrefabName;
			public S.PlayerChar CharType;
		}

		#region ------------------Props--------------------------

        /// <summary>
        /// HitBoxes, the two hit boxes and HelmetFlares are set only by InstantiateCharacter, so
        /// they stay null until a body is built.
        /// </summary>
        public MeshCollider[] HitBoxes { get; private set; }
        public MeshCollider ChestHitBox { get; private set; }
        public MeshCollider HeadHitBox { get; private set; }
        public MeshRenderer[] HelmetFlares { get; private set; }
        public SkinnedMeshRenderer BodyRenderer { get; private set; }
        /// <summary>
        /// Becomes true at the end of a completed body build. The public setter lets other code
        /// clear it.
        /// </summary>
        public bool InitDone { get; set; }

        /// <summary>
        /// Found by name inside the body on first access and cached afterwards. It needs a built
        /// body, because _body is dereferenced here.
        /// </summary>
        public Transform RaycastOrigin
        {
            get
            {
                if (_cachedRaycastOrigin == null)
                {
                    _cachedRaycastOrigin = _body.transform.FindInChildren(_rapiereSlotName);
                }

                return _cachedRaycastOrigin;
            }
        }

        // The body's parts (no character prefab ships, so no body is built headless): while there is no body, the
        // fencer's own, as its AnimatorAligner is the one the moves walk the piste with.
        public AnimEventProcessor AnimEventProcessor
        {
            get
            {
                if (_body == null)
                    return GetComponent<AnimEventProcessor>();

                return _body.GetComponent<AnimEventProcessor>();
            }
        }

        /// <summary>
        /// Unlike the processor, dispatcher and aligner getters, this getter and the sound
        /// dispatcher getter give null when there is no body.
        /// </summary>
        public Animator Animator
        {
            get
            {
                if (_body == null)
                {
                    return null;
                }

                return _body.GetComponent<Animator>();
            }
        }

        public AnimEventDispatcher AnimEventDispatcher
        {
            get
            {
                if (_body == null)
                    return GetComponent<AnimEventDispatcher>();

                return _body.GetComponent<AnimEventDispatcher>();
            }
        }

        public AnimEventSoundDispatcher AnimEventSoundDispatcher
        {
            get
            {
                if (_body == null)
                    return null;

                return _body.GetComponent<AnimEventSoundDispatcher>();
            }
        }

        public AnimatorAligner AnimatorAligner
        {
            get
            {
                if (_body == null)
                {
                    return GetComponent<AnimatorAligner>();
                }

                return _body.GetComponent<AnimatorAligner>();
            }
        }

        public GameObject Body
        {
            get { return _body; }
        }

        public Transform RapiereSparksSlot
        {
            get { return _rapiereSparksSlot; }
        }

        public Transform ChestOrigin
        {
            get { return _chestOrigin; }
        }

        public S.PlayerChar Gender
        {
            get { return _sportsman.GetGender(); }
        }

        public Transform WireSlot
        {
            get { return _wireSlot; }
        }

        /// <summary>
        /// Uses the first map entry whose CharType equals the current gender, so with duplicate
        /// entries the first one wins. When nothing matches it gives null, and InstantiateCharacter
        /// then does nothing.
        /// </summary>
        private string CharPrefabName
        {
            get
            {
                var result = _characterPrefabsMap.FirstOrDefault(x => x.CharType == Gender);

                if (result == null)
                {
                    return null;
                }

                return result.PrefabName;
            }
        }

        #endregion

        #region ------------------Const and Fields--------------------------

        [SerializeField] private List<PlayerCharToModel> _characterPrefabsMap;
        [SerializeField] private GameObject _rapierePrefab;
        [SerializeField] private string _rapiereSlotName = "Cylinder001";
        [SerializeField] private string _rapiereSparksSlotName = "WEAPON_SPARKS_LOC";
        [SerializeField] private string _wireSlotName = "WireLoc";

        private const string _chestName = "Chest_M";
        private const string BoneNamePrefix = "SM_";
        private const string ChestHitBoxName = "MaleChestCollision";
        private const string HeadHitBoxName = "HeadCollision";
        private const string HelmetFlaresRootName = "HelmetFlares";
        private const string SportsmanBodyName = "sportsman_model";

        private Sportsman _sportsman;
        private string _prefabName;

        private GameObject _body;
        private Transform _cachedRaycastOrigin;
        private Transform _rapiereSparksSlot;
        private Transform _chestOrigin;
        private Transform _wireSlot;

		#endregion

        public Sportsman Sportsman { get { return _sportsman; } }

        /// <summary>
        /// Starts with an empty delegate, so invoking it needs no null check even when nothing is
        /// subscribed.
        /// </summary>
        private event Action OnModelChanged = () => { };

        public void Construct()
        {
            _sportsman = GetComponent<Sportsman>();
            // The fencer's own renderer until a body is built (none in Unity; the engine stand-in's blank fencer, which
            // gets no body, grows one for the battle effects to colour).
            BodyRenderer = GetComponentInChildren<SkinnedMeshRenderer>(true);
            InstantiateCharacter(CharPrefabName);
            _sportsman.OnChangeCharacter += SportsmanOnOnChangeCharacter;
        }

        /// <summary>
        /// Listeners are not de-duplicated: subscribing the same action twice means it runs twice
        /// on each rebuild.
        /// </summary>
        public void SubscribeOnModelChanged(Action action)
        {
            //If the model has been constructed, provide an immediate callback.
            if (_body != null)
            {
                action();
            }
            OnModelChanged += action;
        }

        public void UnsubscribeOnModelChanged(Action action)
        {
            OnModelChanged -= action;
        }

        /// <summary>
        /// Reflects only the body renderer's enabled flag, which SetEnabled toggles together with
        /// the other renderers.
        /// </summary>
        public bool IsVisible()
        {
            return BodyRenderer.enabled;
        }

        /// <summary>
        /// Walks only active descendants, because includeInactive is not passed. On each transform
        /// it toggles only the first Renderer and the first Collider.
        /// </summary>
        public void SetEnabled(bool isEnabled)
        {
            var transforms = GetComponentsInChildren<Transform>();
            foreach (var t in transforms)
            {
                var renderer = t.GetComponent<Renderer>();
                if (renderer != null)
                {
                    renderer.enabled = isEnabled;
                }

                var collider = t.GetComponent<Collider>();
                if (collider != null)
                {
                    collider.enabled = isEnabled;
                }
            }
        }

        #region ------------------Init--------------------------

        /// <summary>
        /// Replaces the body. The steps run in order: destroy the old body, instantiate the new
        /// one, cache the slots and hit boxes, set layers, notify listeners, then refresh the
        /// weapon.
        /// </summary>
        private void InstantiateCharacter(string prefabName)
        {
            // A null or empty name leaves the current body untouched, for example when no map
            // entry matches the gender.
            if (string.IsNullOrEmpty(prefabName))
            {
                return;
            }

            // If a gender change maps to the prefab already shown, no rebuild and no notification
            // happens.
            if (prefabName.Equals(_prefabName))
            {
                return;
            }

            if (_body != null)
            {
                // The old body is destroyed immediately rather than at frame end. Otherwise the
                // lookups below, such as the WeaponChanger search, could still find its children
                // in this frame.
                DestroyImmediate(_body);
            }

            _prefabName = prefabName;
            var prefab = (GameObject) Resources.Load("Characters/" + prefabName);

            _body = Instantiate(prefab);
            // Passing false for worldPositionStays keeps the prefab's local pose relative to the
            // fencer instead of its world placement.
            _body.transform.SetParent(transform, false);

            _rapiereSparksSlot = _body.transform.FindInChildren(_rapiereSparksSlotName);
            _chestOrigin = _body.transform.FindInChildren(BoneNamePrefix + _chestName);
            _wireSlot = _body.transform.FindInChildren(_wireSlotName);

            // The prefab must contain nodes with these names, and each must carry the component
            // fetched here.
            ChestHitBox = _body.transform.FindInChildren(ChestHitBoxName).GetComponent<MeshCollider>();
            HeadHitBox = _body.transform.FindInChildren(HeadHitBoxName).GetComponent<MeshCollider>();
            BodyRenderer = _body.transform.FindInChildren(SportsmanBodyName).GetComponent<SkinnedMeshRenderer>();

            var vfxController = GetComponent<SportsmanVFXController>();
            vfxController.Init(_body);

            HitBoxes = new[] { ChestHitBox, HeadHitBox };
            // The layer is applied to every descendant, including inactive ones, because
            // SetLayerOnAll passes true.
            SetLayerOnAll(_body, LayerMask.NameToLayer("Character"));

            var helmetFlareRoot = _body.transform.FindInChildren(HelmetFlaresRootName);
            HelmetFlares = helmetFlareRoot.GetComponentsInChildren<MeshRenderer>();

            // Listeners run only after every cached part and the layer are set, so they see the
            // new body. They run before the weapon refresh and before InitDone is set.
            OnModelChanged();

            GetComponentInChildren<WeaponChanger>().UpdateWeapon();

            InitDone = true;
        }

        #endregion

		#region ------------------Сallbacks------------------------

        /// <summary>
        /// An Undefined gender is ignored, so the current body stays.
        /// </summary>
        private void SportsmanOnOnChangeCharacter()
        {
            if (Gender == S.PlayerChar.Undefined) return;
            InstantiateCharacter(CharPrefabName);
        }

		#endregion

        #region ------------------ServiceMethods-----------------

        private static void SetLayerOnAll(GameObject obj, int layer)
        {
            foreach (var t in  obj.GetComponentsInChildren<Transform>(true))
            {
                t.gameObject.layer = layer;
            }
        }

		#endregion
	}
}
