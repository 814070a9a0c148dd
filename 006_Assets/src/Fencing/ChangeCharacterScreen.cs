/*
 * Builds a two-entry character picker and keeps its selection matched to the player's current
 * gender. Awake injects dependencies and fills the list. It marks the matching entry and binds the
 * view model to the UIRootContext on the same object. Then it subscribes to the player's change
 * event, which OnDestroy removes. The bound methods page through the entries or return to the main
 * menu.
 */
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.UI;
using UiData;
using UnityDI;
using S;
using UnityEngine;

namespace Fencing
{
    public class ChangeCharacterScreen : MonoBehaviour
    {
        [Dependency]
        private Gui _Gui;

        [Dependency("Player")]
        private Player _player;

        [Dependency]
        private LocalizationData _localization;

        private ChangeCharacterContext _viewModel;

        private void Awake()
        {
            // This must run first, because _localization and _player are injected here and are
            // used immediately below.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new ChangeCharacterContext(this);

            _viewModel.Objects.Add(new ObjectContext()
            {
                Name = _localization.Get("reg_male"),
                Description = _localization.Get("reg_male"),
                Model = "sportsman_01_body",
                Activated = true,
                Id = PlayerChar.Man,
            });

            _viewModel.Objects.Add(new ObjectContext()
            {
                Name = _localization.Get("reg_female"),
                Description = _localization.Get("reg_female"),
                Model = "sportsmans_girlfriend",
                Activated = false,
                Id = PlayerChar.Woman
            });

            // The Activated values set above are only initial values. This call overwrites them
            // from the player's actual gender and sets the selected index.
            UpdateSelectedCharacter();

            GetComponent<UIRootContext>().SetContext(_viewModel);

            // The handler runs each time the player's character changes, so the screen follows
            // selections made through ObjectContext.SetAsActive.
            _player.OnChangeCharacter += UpdateSelectedCharacter;
        }

        private void OnDestroy()
        {
            _player.OnChangeCharacter -= UpdateSelectedCharacter;
        }

        /// <summary>
        /// Each entry's Activated flag becomes true only when its Id equals the player's gender.
        /// The matching entry is selected. If no entry matches, the previous selection is kept.
        /// </summary>
        private void UpdateSelectedCharacter()
        {
            for (var i = 0; i < _viewModel.Objects.Count; i++)
            {
                var obj = _viewModel.Objects.GetItem(i);
                obj.Activated = _player.GetGender() == obj.Id;
                if (obj.Activated)
                {
                    _viewModel.Objects.SelectItem(i);
                }
            }
        }

        [BindableMethod]
        public void GoBack()
        {
            _Gui.Show<MainMenuScreen>();
        }

        [BindableMethod]
        public void NextPage()
        {
            // The index is clamped to the last entry. With two entries and index 1 selected,
            // Min(2, 1) keeps 1, so paging forward stops at the end.
            int index = Mathf.Min(_viewModel.Objects.SelectedIndex + 1, _viewModel.Objects.Count - 1);
            _viewModel.Objects.SelectItem(index);
        }

        [BindableMethod]
        public void PrevPage()
        {
            // The index is clamped at 0, so paging back from the first entry stays on it.
            int index = Mathf.Max(_viewModel.Objects.SelectedIndex - 1, 0);
            _viewModel.Objects.SelectItem(index);
        }
    }
}
