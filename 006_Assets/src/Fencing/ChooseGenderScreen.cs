/*
 * Drives a gender-selection screen. Awake injects dependencies, binds a ChooseGenderContext view
 * model to the UI root, spawns a separate scene object from a prefab and starts a fade. SetMale
 * and SetFemale store 0 or 1 in the context and update the spawned scene. Apply and Skip later
 * cast that number to PlayerChar, equip each default item card and register the player under a
 * localized default name. Apply then shows a coach message whose callback starts loading, while
 * Skip opens the registration screen; the spawned scene is destroyed when this component is
 * disabled or destroyed.
 */
using System.Linq;
using System.Collections;
using DG.Tweening;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// View model bound to the UI root. Model points back at the owning screen so its bindable
    /// methods can be reached, Gender holds the raw number later cast to PlayerChar, and IsLoading
    /// is set once the fight is started.
    /// </summary>
    public class ChooseGenderContext : Context, IModelReference
    {
        private readonly Property<int> _privateGenderProperty = new Property<int>(false);
        private readonly Property<bool> _privateIsLoadingProperty = new Property<bool>(false);

        public ChooseGenderContext()
        {
        }

        public object Model { get; set; }

        public Property<int> GenderProperty
        {
            get { return _privateGenderProperty; }
        }

        public int Gender
        {
            get { return GenderProperty.GetValue(); }
            set { GenderProperty.SetValue(value); }
        }

        public Property<bool> IsLoadingProperty
        {
            get { return _privateIsLoadingProperty; }
        }

        public bool IsLoading
        {
            get { return IsLoadingProperty.GetValue(); }
            set { IsLoadingProperty.SetValue(value); }
        }
    }

    public class ChooseGenderScreen : MonoBehaviour
    {
        [UnityEngine.SerializeField] private GameObject _chooseGenderScenePrefab;

        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;

        [Dependency] private GameBBMediator _gameMediator;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private DefinitionsComponent _defs;
        [Dependency] private LocalizationData _localization;
        [Dependency] private DraviBex.UI.Gui _gui;
        [Dependency] private CityGrid _cityController;
        [Dependency] private FadeEffect _fadeEffect;

        private ChooseGenderContext _viewModel;
        private ChooseGenderScene _chooseGenderScene;

        private void Awake()
        {
            // _fadeEffect, used at the end of Awake, is an injected field, so BuildUp has to run
            // before it is touched.
            ContainerHolder.Container.BuildUp(this);
            
            _viewModel = new ChooseGenderContext();
            _viewModel.Model = this;
            GetComponent<UIRootContext>().SetContext(_viewModel);
            
            // The scene is created as its own root object rather than a child of this screen, so
            // it has to be destroyed explicitly in KillChoseGenderScene.
            _chooseGenderScene = Instantiate(_chooseGenderScenePrefab).GetComponent<ChooseGenderScene>();
            _fadeEffect.FadeOut(0.5f, 0.0f);
        }

        void Start()
        {
            _cityController.SetTutorialSky();
            _gui.Hide<PlayerStatsScreen>(false);
        }

        void OnDestroy()
        {
            KillChoseGenderScene();
        }

        private void KillChoseGenderScene()
        {
            // Both OnDisable and OnDestroy call this; Unity's overloaded null check skips Destroy
            // once the scene object is reported as gone.
            if (_chooseGenderScene != null && _chooseGenderScene.gameObject != null)
            {
                Destroy(_chooseGenderScene.gameObject);
            }
        }

        void OnDisable()
        {
            KillChoseGenderScene();
        }

        [BindableMethod]
        public void Apply()
        {
            // The cast relies on the numbers SetMale and SetFemale store: 0 for male, 1 for
            // female.
            _player.SetGender((PlayerChar)_viewModel.Gender);
            // Every card definition flagged IsDefault is equipped one at a time with quantity 1
            // without being owned; if none are flagged, nothing is equipped.
            var itemCardDefs = _defs.Defs.ItemCards.Where(x => x.IsDefault);
            foreach (var def in itemCardDefs)
            {
                _commandProcessor.ExecuteCommand(new CommandEquipCardWithoutOwning() { itemCardState = new ItemCardState { Id = def.Id, Quantity = 1 } });
            }
            // Registration is sent after the cards are equipped; the name comes from a
            // localization key and the country is fixed.
            _commandProcessor.ExecuteCommand(new CommandRegistration { Name = _localization.Get("default_player_name"), Country="zentano" });
            
            // Loading and the coroutine begin only when the coach message's callback fires;
            // running the coroutine on the mediator keeps it going even if this screen is
            // disabled.
            MessageBoxScreen.ShowCoachHit("tutorial_fight_basics_intro_caption", "tutorial_fight_basics_intro_desc",
                () =>
                {
                    _viewModel.IsLoading = true;
                    _gameMediator.StartCoroutine(DoStartFight());
                }
            );
        }

        [BindableMethod]
        public void Skip()
        {
            // Same gender, card and registration steps as Apply, but it ends by showing the
            // registration screen instead of starting a fight.
            _player.SetGender((PlayerChar)_viewModel.Gender);
            var itemCardDefs = _defs.Defs.ItemCards.Where(x => x.IsDefault);
            foreach (var def in itemCardDefs)
            {
                _commandProcessor.ExecuteCommand(new CommandEquipCardWithoutOwning() { itemCardState = new ItemCardState { Id = def.Id, Quantity = 1 } });
            }
            _commandProcessor.ExecuteCommand(new CommandRegistration { Name = _localization.Get("default_player_name"), Country = "zentano" });
            _gui.Show<RegistrationScreen>(GuiScreenType.Screen, false, true, false);
        }
        
        private IEnumerator DoStartFight()
        {
            yield return null;
        }

        [BindableMethod]
        public void SetMale()
        {
            // 0 is the value Apply and Skip cast to PlayerChar for male; the 3D scene is updated
            // to match.
            _viewModel.Gender = 0;
            _chooseGenderScene.SelectMale();
        }

        [BindableMethod]
        public void SetFemale()
        {
            // 1 is the female value; the scene selection follows the stored number.
            _viewModel.Gender = 1;
            _chooseGenderScene.SelectFemale();
        }
    }
}
