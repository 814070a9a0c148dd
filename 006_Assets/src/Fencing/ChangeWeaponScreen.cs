/*
 * Shows the weapons one at a time in a 3D preview. Awake wraps every weapon definition, sorted by
 * Order, in a disposable WeaponModel and selects the equipped one. Next and previous paging moves
 * the selection and the preview together. Paging is blocked while the preview is being rotated.
 * The preview is created on first use, and it and the models are released in OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UI.Sources;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class ChangeWeaponScreen : MonoBehaviour, IChangeWeaponScreen, IReturnable
    {
        /// <summary>
        /// Holds every WeaponModel created in Awake so OnDestroy can dispose each one.
        /// </summary>
        private List<IDisposable> _weaponModels = new List<IDisposable>();
        [SerializeField]
        private WeaponPreviewSlot _previewPrefab;

        [Dependency]
        private DefinitionsComponent _defs;

        [Dependency]
        private Gui _Gui;

        private ChangeWeaponContext _viewModel;

        private WeaponPreviewSlot _preview;
        /// <summary>
        /// Set when the preview starts rotating and cleared one end-of-frame after it stops;
        /// NextPage and PrevPage do nothing while it is set.
        /// </summary>
        private bool _isRotatingInProgress;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new ChangeWeaponContext(this);
            var weaponDefsSorted = _defs.WeaponDefs.OrderBy(wd => wd.Order).ToArray();
            for (var index = 0; index < weaponDefsSorted.Length; index++)
            {
                var weaponDef = weaponDefsSorted[index];
                var model = new WeaponModel(weaponDef, _defs);
                _weaponModels.Add(model);
                ViewModel.Objects.Add(model.ViewModel);

                // If several weapons report Equipped, the last one in sorted order stays selected;
                // if none does, the collection's default selection is kept.
                if (model.ViewModel.Equipped)
                {
                    ViewModel.Objects.SelectItem(index);
                }
            }

            GetComponent<UIRootContext>().SetContext(ViewModel);
        }

        /// <summary>
        /// Start returns IEnumerator, so Unity runs it as a coroutine and the preview shows the
        /// selected weapon only at the end of the first frame.
        /// </summary>
        private IEnumerator Start()
        {
            yield return new WaitForEndOfFrame();
            ObjectPreview.ShowIndex(ViewModel.Objects.SelectedIndex);
        }

        private void OnDestroy()
        {
            foreach (var item in _weaponModels)
            {
                item.Dispose();
            }

            // The preview is a separate instantiated object, not a child, so it has to be
            // destroyed by hand.
            if (_preview != null)
            {
                Destroy(_preview.gameObject);
            }
        }

        /// <summary>
        /// Reading this property creates the preview if it does not exist yet.
        /// </summary>
        public Transform Slot
        {
            get
            {
                if (_preview == null)
                {
                    InstantiatePreview(); 
                }
                return _preview.Slot;
            }
        }

        public ObjectPreview ObjectPreview
        {
            get
            {
                if (_preview == null)
                {
                    InstantiatePreview();
                }
                return _preview.ObjectPreview;
            }
        }

        public ChangeWeaponContext ViewModel
        {
            get { return _viewModel; }
        }

        private void InstantiatePreview()
        {
            _preview = Instantiate(_previewPrefab);

            // _preview is already assigned here, so reading ObjectPreview does not create a second
            // preview.
            ObjectPreview.OnStartRotation += () => { _isRotatingInProgress = true; };
            // Clearing the flag after the end of the frame means a page command in the same frame
            // as the end of a rotation is still ignored.
            ObjectPreview.OnEndRotation += () => { StartCoroutine(DelayedClearRotatingFlag()); };
        }

        private IEnumerator DelayedClearRotatingFlag()
        {
            yield return new WaitForEndOfFrame();
            _isRotatingInProgress = false;
        }

        [BindableMethod]
        public void GoBack()
        {
            _Gui.Show<MainMenuScreen>();
        }

        [BindableMethod]
        public void NextPage()
        {
            if (_isRotatingInProgress)
            {
                return;
            }
            // Clamped to the last index: with 5 weapons and index 4 selected, Min(5, 4) keeps 4.
            var index = Mathf.Min(ViewModel.Objects.SelectedIndex + 1, ViewModel.Objects.Count - 1);
            ViewModel.Objects.SelectItem(index);
            ObjectPreview.ShowIndex(index);
            // After a page change, the view model's flag is copied from the preview's IsZoomed.
            ViewModel.IsZoomedOut = ObjectPreview.IsZoomed;
        }

        [BindableMethod]
        public void PrevPage()
        {
            if (_isRotatingInProgress)
            {
                return;
            }
            // Clamped at zero: at index 0, Max(-1, 0) stays on the first weapon.
            var index = Mathf.Max(ViewModel.Objects.SelectedIndex - 1, 0);
            ViewModel.Objects.SelectItem(index);
            ObjectPreview.ShowIndex(index);
            ViewModel.IsZoomedOut = ObjectPreview.IsZoomed;
        }

        [BindableMethod]
        public void ToggleZoom()
        {
            ObjectPreview.ToggleZoom();
            ViewModel.IsZoomedOut = ObjectPreview.IsZoomed;
        }
    }
}
