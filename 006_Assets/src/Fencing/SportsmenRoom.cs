/*
 * Builds a preview room and places the injected player and opponent in its PlayerSlot and
 * OpponentSlot. It also attaches idle-animation components and fills CustomizationDataStorage with
 * flag, HUD and country-text textures. SafeStart creates the room, runs SetupScene, then hooks
 * loading-screen and battle-return events from GameBBMediator. These events swap the animation
 * components, re-run the setup or detach the characters. OnDestroy detaches both characters,
 * restores their "Character" layer and removes the handlers. Flag choice for the opponent depends
 * on game mode and level definition.
 */
using System;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UnityDI;
using UnityEngine;
using DraviBex.Utils;
using S;
using BRITEVEX.Core;

namespace Fencing
{
    public class SportsmenRoom : InitableMonoBehaviour
    {
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private Definitions _definitions;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private Initializer _initializer;
        [Dependency] private CustomizationDataStorage _customizationDataStorage;

        [SerializeField] private GameObject _previewRoomPrefab;
        [SerializeField] private bool _spawnOpponent = true;
        [SerializeField] private bool _randomIdleAnim = true;
        [SerializeField] private bool _hideMeWhileLoading;

        private GameObject _previewRoom;
        private Animator _animator;
        private SportsmanCustomizationAI _opponentCustomization;
        private SportsmanCustomization _playerCustomization;
        private GameObject _playerSlot;
        private ObjectPreview _playerPreview;

        public SportsmanCustomizationAI OpponentCustomization => _opponentCustomization;
        public GameObject PreviewRoom => _previewRoom;

        public SportsmanCustomization PlayerCustomization
        {
            get
            {
                // The player component is looked up only while initialization is not complete;
                // once it is complete, a field that is still null stays null, which OnDestroy and
                // TryToSetPlayerFlag allow for.
                if (_playerCustomization == null && !_initializer.InitCompleted)
                    _playerCustomization = _player.GetComponent<SportsmanCustomization>();
                return _playerCustomization;
            }
        }

        public Animator Animator => _animator;

        protected override void SafeStart()
        {
            ContainerHolder.Container.BuildUp<SportsmenRoom>(this);
            // Order matters: SetupScene assigns _opponentCustomization, which the handler line
            // below needs to be non-null.
            MakeRoom();
            SetupScene( true, true );

            _gameBbMediator.OnLoadingScreenOpen += ShowLoadingAnim;
            _gameBbMediator.OnLoadingScreenClose += HidePreviewRoom;
            _gameBbMediator.OnReturnFromBattle += ShowMainMenuAnim;

            _opponentCustomization.OnUpdateCustomization += SetOpponentFlag;
            PlayerCustomization.OnUpdateCustomization += SetPlayerFlag;
        }

        void OnDestroy()
        {
            // The characters are unparented below, so they survive the room being destroyed; each
            // one loses the animation component that SetupPlayer or SetupOpponent added for the
            // current _randomIdleAnim setting.
            Destroy( PreviewRoom );

            if (PlayerCustomization != null)
            {
                PlayerCustomization.OnUpdateCustomization -= SetPlayerFlag;
                PlayerCustomization.transform.SetParent( null );
                LayerUtils.ChangeLayersRecursively( PlayerCustomization.gameObject, "Character" );
                if (_randomIdleAnim)
                    Destroy( PlayerCustomization.GetComponent<SportsmanLoadingScreenAnimations>() );
                else
                    Destroy( PlayerCustomization.GetComponent<SportsmanCustomizationAnimation>() );
            }

            if (_opponentCustomization != null)
            {
                _opponentCustomization.transform.SetParent( null );
                LayerUtils.ChangeLayersRecursively( _opponentCustomization.gameObject, "Character" );
                if (_randomIdleAnim)
                    Destroy( _opponentCustomization.GetComponent<SportsmanLoadingScreenAnimations>() );

                _opponentCustomization.OnUpdateCustomization -= SetOpponentFlag;
            }

            if (_gameBbMediator != null)
            {
                _gameBbMediator.OnLoadingScreenOpen -= ShowLoadingAnim;
                _gameBbMediator.OnLoadingScreenClose -= HidePreviewRoom;
                _gameBbMediator.OnReturnFromBattle -= ShowMainMenuAnim;
            }
        }

        private void ShowLoadingAnim()
        {
            // Prepares both characters for the loading screen: re-enables their bodies, jumps the
            // room animator straight to the start of the loading state (zero fade, layer 0, time
            // 0) and adds the loading animation only where it is absent.
            _opponent.BodyConstructor.SetEnabled( true );
            LayerUtils.ChangeLayersRecursively( _opponentCustomization.gameObject, "Character" );

            _player.BodyConstructor.SetEnabled( true );
            _animator.CrossFade( "CustomizationPreviewSceneLoading", 0, 0, 0 );

            if (_opponentCustomization.gameObject.GetComponent<SportsmanLoadingScreenAnimations>() == null)
                _opponentCustomization.gameObject.AddComponent<SportsmanLoadingScreenAnimations>();
            if (PlayerCustomization.gameObject.GetComponent<SportsmanLoadingScreenAnimations>() == null)
                PlayerCustomization.gameObject.AddComponent<SportsmanLoadingScreenAnimations>();

            PlayerCustomization.transform.localRotation = Quaternion.identity;
        }

        private void ShowMainMenuAnim()
        {
            // Removes both kinds of animation component, then re-parents the characters without
            // resetting their poses or flags; SetupScene adds new animation components.
            Destroy( PlayerCustomization.gameObject.GetComponent<SportsmanLoadingScreenAnimations>() );
            Destroy( PlayerCustomization.gameObject.GetComponent<SportsmanCustomizationAnimation>() );
            Destroy( _opponentCustomization.gameObject.GetComponent<SportsmanCustomizationAnimation>() );
            Destroy( _opponentCustomization.gameObject.GetComponent<SportsmanLoadingScreenAnimations>() );

            SetupScene( false, false);
            _animator.CrossFade( "CustomizationPreviewScreneCharLeftIdle", 0, 0, 0 );
            _playerPreview.enabled = false;
        }

        private void HidePreviewRoom()
        {
            if (_player.transform.parent != null)
                _player.transform.SetParent( null );

            if (_opponent.transform.parent != null)
                _opponent.transform.SetParent( null );

            if(_hideMeWhileLoading)
                PreviewRoom.SetActive( false );
        }

        /// <summary>
        /// Requires MakeRoom to have run. resetSportsmenPoses zeroes the local position and
        /// rotation inside each slot. resetFlags reapplies the player flag, and the opponent flag
        /// when the opponent is spawned and has a behaviour preset, which SetOpponentFlag reads.
        /// </summary>
        public void SetupScene(bool resetFlags, bool resetSportsmenPoses = true)
        {
            PreviewRoom.SetActive( true);

            SetupPlayer(resetSportsmenPoses);
            if (resetFlags)
            {
                SetPlayerFlag();
            }

            SetupOpponent(resetSportsmenPoses);
            if (_spawnOpponent)
            {
                if (_opponent.OriginalBehaviourPreset is not null && resetFlags)
                {
                    SetOpponentFlag();
                }
            }
            else
            {
                // Opponent is still parented into the room but moved to the "Hidden" layer.
                LayerUtils.ChangeLayersRecursively( _opponentCustomization.gameObject, "Hidden" );
            }
        }

        private void MakeRoom()
        {
            // The room spawns at (0, 1000, 0) with no rotation; its Animator drives the preview
            // camera states used above.
            _previewRoom = Instantiate( _previewRoomPrefab, Vector3.up*1000f, Quaternion.identity );
            _animator = _previewRoom.GetComponent<Animator>();
        }

        private void SetupPlayer(bool resetSportsmenPos = true)
        {
            _playerSlot = PreviewRoom.FindInChildren("PlayerSlot");
            PlayerCustomization.transform.SetParent( _playerSlot.transform );
            if(resetSportsmenPos)
            {
                PlayerCustomization.transform.localPosition = Vector3.zero;
                PlayerCustomization.transform.localRotation = Quaternion.identity;
            }

            _playerPreview = _playerSlot.GetComponent<ObjectPreview>();
            // The slot's ObjectPreview receives the player's transform; TogglePlayerPreviewEnabled
            // and ShowMainMenuAnim later switch this component on or off.
            _playerPreview.AddModel( PlayerCustomization.transform );

            // The player customization comes from _player, so this adds the component to the same
            // GameObject that OnDestroy cleans up.
            if (_randomIdleAnim)
                _player.gameObject.AddComponent<SportsmanLoadingScreenAnimations>();
            else
                _player.gameObject.AddComponent<SportsmanCustomizationAnimation>();
        }

        private void SetupOpponent(bool resetSportsmenPos = true)
        {
            GameObject opponentSlot = PreviewRoom.FindInChildren( "OpponentSlot" );

            _opponentCustomization = _opponent.GetComponent<SportsmanCustomizationAI>();
            _opponentCustomization.transform.SetParent( opponentSlot.transform);
            if(resetSportsmenPos)
            {
                _opponentCustomization.transform.localPosition = Vector3.zero;
                _opponentCustomization.transform.localRotation = Quaternion.identity;
            }

            if (_randomIdleAnim)
                _opponentCustomization.gameObject.AddComponent<SportsmanLoadingScreenAnimations>();
            else
                _opponentCustomization.gameObject.AddComponent<SportsmanCustomizationAnimation>();
        }

        public void SetAllFlagsTo(string flagId)
        {
            // Uses one id for banner and country on both sides.
            ApplyBanner(PlayerCustomization, flagId, flagId);
            ApplyBanner(_opponentCustomization, flagId, flagId);
        }

        public void SetPlayerFlag()
        {
            string flagId = _sharedLogicCore.Context.Queries.Banner;
            string countryId = _sharedLogicCore.Context.Queries.Country;
            ApplyBanner(PlayerCustomization, flagId, countryId);
        }

        public void TryToSetPlayerFlag( string bannerId)
        {
            string countryId = _sharedLogicCore.Context.Queries.Country;
            // Skips silently when the player customization is unavailable.
            if (PlayerCustomization != null)
                ApplyBanner(PlayerCustomization, bannerId, countryId);
        }

        public void SetOpponentFlag()
        {
            string bannerId = _opponent.OriginalBehaviourPreset.BannerId;
            string countryId = _opponent.OriginalBehaviourPreset.CountryId;

            var gameMode = _gameBbMediator.CurrentGameMode;
            var currentLevelDef = _gameBbMediator.CurrentLevel ?.Def;

            if (currentLevelDef is null || gameMode == GameMode.Duel)
            {
                ApplyBanner(_opponentCustomization, bannerId, countryId );
                return;
            }

            // Matches a preset by either the male or the female opponent name of the current
            // level; preset can be null here.
            OpponentNameDef preset = _definitions.OpponentNames.Find(nameDef => nameDef.ManName.Equals(currentLevelDef.NameMan) || nameDef.WomanName.Equals(currentLevelDef.NameWoman));
            countryId = GetCurrentCountryId();

            if (gameMode != default(GameMode))
            {
                string oppBanner = _gameBbMediator.CurrentLevel.Def.OppBanner;
                if (oppBanner == "RandomBanner")
                {
                    preset = _definitions.OpponentNames[RandomUtils.GetRandomNumber(0, _definitions.OpponentNames.Count)];
                    oppBanner = preset.CountryId;
                    countryId = oppBanner;
                    var isPlayerMale = _sharedLogicCore.Context.Queries.Gender == PlayerChar.Man;
                    _opponent.ViewModel.Name = isPlayerMale ? preset.ManName : preset.WomanName;
                }
                
                bannerId = string.IsNullOrEmpty( oppBanner ) ? countryId : oppBanner;
            }
            else
            {
                if (preset is not null && !currentLevelDef.City.Contains( preset.CountryId ))
                {
                    countryId = preset.CountryId;
                    bannerId = countryId;
                }
                else
                    bannerId = countryId;
            }

            if (gameMode is GameMode.LearnAction or GameMode.FeatureTutorial)
            {
                // Tutorial modes override only the country, so the banner chosen above is kept.
                countryId = "zentano";
            }

            ApplyBanner(_opponentCustomization, bannerId, countryId);
        }

        private string GetCurrentCountryId()
        {
            // Looks up the level definition by the mediator's current level id and asks the
            // campaign module for the country of that level's tier.
            var levelDef = _sharedLogicCore.Defs.LevelDefs.Find(def => def.Id == _gameBbMediator.CurrentLevelId);
            return _sharedLogicCore.Context.CampaignModule.GetCurrentCountry( levelDef.Tier ).Id;
        }

        private void ApplyBanner( SportsmanCustomizationBase customization, string bannerId,
                                 string countryId)
        {
            // Flag and versus-background textures are 1024x512 and come from the "Flags" cache,
            // keyed by banner id and country id respectively.
            var textureFlags = TextureCache.LoadTextureFromCache( "Flags", bannerId, 1024, 512, TextureFormat.RGB565);
            var textureBannerVsBackground = TextureCache.LoadTextureFromCache( "Flags", countryId, 1024, 512, TextureFormat.RGB565);
            var textureHud = new Texture2D( 1024, 512 );

            // Only the player's own GameObject gets the Left side; any other customization is
            // written to the Right side.
            if (customization.gameObject == _player.gameObject)
                SetFlags( CustomizationFlagType.Left, textureFlags, textureHud, textureBannerVsBackground, countryId );
            else
                SetFlags( CustomizationFlagType.Right, textureFlags, textureHud, textureBannerVsBackground, countryId );

            var countryText = TextureCache.LoadTextureFromCache( "CountryText", countryId, 256, 128, TextureFormat.RGB565 );
            customization.SetCountryText( countryText );
        }

        private void SetFlags(CustomizationFlagType flagType, Texture2D textureFlags,
                             Texture2D textureHud, Texture2D textureBannerVsBackground, string countryId)
        {
            // Example: country "abc" resolves to "Flags/Flags/abc.gif" for Left and
            // "Flags/Flags/abc1.gif" for Right. A missing resource throws before any texture is
            // stored.
            var hudFlagPath = "Flags/Flags/" + countryId + (flagType == CustomizationFlagType.Right ? "1" : string.Empty) + ".gif";
            var hud = Resources.Load<TextAsset>(hudFlagPath);
            if ( null == hud)
            {
                throw new Exception($"Resource Path Hud: {hudFlagPath}");
            }

            // Decodes the resource bytes into the new HUD texture; this is the one texture built
            // per call rather than taken from the cache.
            textureHud.LoadImage(hud.bytes);
            _customizationDataStorage.SetFlagForHud(flagType, textureHud );
            _customizationDataStorage.SetFlagForVsBackground( flagType, textureBannerVsBackground );
            _customizationDataStorage.SetFlag(flagType, textureFlags);
        }

        public void TogglePlayerPreviewEnabled( bool? setTo = null )
        {
            // A null argument flips the current state; a value sets it directly.
            _playerPreview.enabled = setTo ?? !_playerPreview.enabled;
        }
    }
}
