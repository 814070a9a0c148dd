/*
 * Startup task that creates the dependency-injection container and publishes it through
 * ContainerHolder.Container, then registers the services the game resolves later. Most entries are
 * bound by type or by a tag string. Definitions and IBilling resolve to a member of another
 * registered component. Config, CommandProcessorEventHandler, RequestQueue, LocalizationData and
 * AINames come from factories that build one object on first resolve and cache it in a static
 * field. The other tasks here resolve through ContainerHolder.Container, so they depend on this
 * task having run first. The task finishes synchronously once registration is done.
 */
using Billing;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using Assets.External.ZUI.Core;
using Fencing.AttackMovesData;
using Assets.Scripts.Fencing.Services;
using Fencing.Ticket;
using DraviBex.ObjectsPool;
using DraviBex.QualitySwitcher;
using DraviBex.Replay;
using DraviBex.UI;
using DraviBex.Utils;
using DraviBex.NotificationSystem;

namespace Fencing
{
	public class TaskInitDependencyInjection : Task
	{
	    /// <summary>
	    /// Caches for the lazy factories registered at the end of Run. Because they are static,
	    /// they outlive any single container, so running again keeps the objects built on the first
	    /// resolve.
	    /// </summary>
	    private static Config _config;
	    private static CommandProcessorEventHandler _commandProcessorEventHandler;
	    private static RequestQueue _requestQueue;
	    private static LocalizationData _localizationData;
	    private static AINames _aiNames;

		public override void Run()
        {
            Debug.Log("Starting dependency injection!");

			Container container = new Container();
			// Published before any registration, because the factory lambdas below resolve and
			// build up through ContainerHolder.Container rather than through the local variable.
			ContainerHolder.Container = container;

			container.RegisterUnitySingleton<DefinitionsComponent>();
			// Definitions has no entry of its own: resolving it resolves DefinitionsComponent and
			// returns that component's Defs.
			container.RegisterCustom<Definitions>(() => ContainerHolder.Container.Resolve<DefinitionsComponent>().Defs);
			
			container.RegisterUnityTag<EventSystem>("EventSystem");
			container.RegisterUnityTag<ArenaEffectsController>("ArenaEffectsController");
			container.RegisterUnityTag<ArenaStartPosController>("ArenaStartPosController");
			container.RegisterUnityTag<BattleEffectsController>("BattleEffectsController");
			container.RegisterUnityTag<CutsceneController>("CutsceneController");
			container.RegisterUnityTag<FightingCameraSelector>("FightingCameraSelector");
			container.RegisterUnityTag<ArenaTrackPreset>("ArenaTrackPreset");
			container.RegisterUnityTag<Initializer>("Initializer");
			container.RegisterUnityTag<BlurOptimized>("BlurOptimized");

			container.RegisterUnitySingleton<ButtonsManager>();
			container.RegisterUnitySingleton<SafeAreaManager>();
			container.RegisterUnitySingleton<AISettingsPresetHolder>();
			container.RegisterUnitySingleton<BattleActionsSequencePreset>();
			container.RegisterUnitySingleton<TrainingBBMediator>();
			container.RegisterUnitySingleton<FadeEffect>();
			container.RegisterUnitySingleton<MovesAnimationDataContainer>();
			container.RegisterUnitySingleton<AdsManager>();
			container.RegisterUnitySingleton<UICamera>();
			
			container.RegisterUnitySingleton<MkTowerService>();
			container.RegisterUnitySingleton<LeaguesService>();
			container.RegisterUnitySingleton<ViewModelService>();
			container.RegisterUnitySingleton<TextFitManager>();
			container.RegisterUnitySingleton<GameObjectService>();
			container.RegisterUnitySingleton<Gui>();
			container.RegisterUnitySingleton<TicketPopupExecuter>();
			
			container.RegisterUnityTag<CustomizationFlags>("Flags");
			// The Player and Opponent groups register several of the same types
			// (SportsmanConstructor, Transform, PlayerAttack, Damager,
			// MovesAnimationDataDispatcher) under two different strings. A resolve of one of these
			// types therefore has to pass the matching string to pick a side.
			container.RegisterUnityTag<Player>("Player", "Player");
			container.RegisterUnityTag<SportsmanCustomizationBase>("Player", "Player");
			container.RegisterUnityTag<PlayerAttack>("Player", "Player");
			container.RegisterUnityTag<SportsmanConstructor>("Player", "Player");
			container.RegisterUnityTag<Transform>("Player", "Player");
			container.RegisterUnityTag<Damager>("Player", "Player");
			container.RegisterUnityTag<MovesAnimationDataDispatcher>("Player", "Player");
			
			container.RegisterUnityTag<AISportsman>("Opponent", "Opponent");
			container.RegisterUnityTag<SportsmanCustomizationAI>("Opponent", "Opponent");
			container.RegisterUnityTag<SportsmanConstructor>("Opponent", "Opponent");
			container.RegisterUnityTag<Transform>("Opponent", "Opponent");
			container.RegisterUnityTag<PlayerAttack>("Opponent", "Opponent");
			container.RegisterUnityTag<Damager>("Opponent", "Opponent");
			container.RegisterUnityTag<MovesAnimationDataDispatcher>("Opponent", "Opponent");
			
			container.RegisterUnitySingleton<NotificationSettings>();
			container.RegisterUnitySingleton<Money>();
			container.RegisterUnitySingleton<GameBBMediator>();
			// This is a third Transform entry, next to the Player and Opponent ones, told apart
			// only by its string.
			container.RegisterUnityTag<Transform>("HudLabels");

			// Two entries share the MainCamera tag, one for the DynamicCamera and one for the
			// Camera component.
			container.RegisterUnityTag<DynamicCamera>("MainCamera");
			container.RegisterUnityTag<Camera>("MainCamera");
			container.RegisterUnityTag<IntroCamera>("IntroCamera");
			
			container.RegisterUnitySingleton<BlockerManager>();

			container.RegisterUnitySingleton<SportsmenRoom>();
			container.RegisterUnitySingleton<UiData.SwipeInput>();
			container.RegisterUnitySingleton<CameraStack>();
			
			container.RegisterUnitySingleton<CommandProcessor>();

			container.RegisterUnitySingleton<ReplayManager>();
			container.RegisterUnitySingleton<ReplayCameraController>();
			container.RegisterUnitySingleton<GamePause>();
			container.RegisterUnitySingleton<ReplayableEventsQueue>();
			
			container.RegisterUnitySingleton<UpdateProvider>();
			container.RegisterUnitySingleton<UnityEventsProvider>();
			// Registered through RegisterUnityResource under the name ShadowProjector, unlike the
			// tag and singleton registrations around it.
			container.RegisterUnityResource<Projector>("ShadowProjector");

			container.RegisterUnitySingleton<DarkTonic.MasterAudio.MasterAudio>();

			container.RegisterUnitySingleton<SharedTime>();
			container.RegisterUnitySingleton<FencingNotificationManager>();
			container.RegisterUnitySingleton<CampaignMessagesManager>();
			container.RegisterUnitySingleton<FacebookIntegration.FacebookApiRequestQueue>();
			container.RegisterUnitySingleton<CustomButtonManager>();
			container.RegisterUnitySingleton<FacebookFriendProfileHolder>();
			container.RegisterUnitySingleton<FacebookIntegration.FacebookLogin>();
			container.RegisterUnitySingleton<BotGenerator>();
			container.RegisterUnitySingleton<PlayGamesIntegration.PlayGamesController>();
			
			container.RegisterUnitySingleton<QuestStateStorage>();
			container.RegisterUnitySingleton<FixtureListDataContainer>();
			container.RegisterUnitySingleton<CityGrid>();
			container.RegisterUnitySingleton<QuestEventsProcessor>();
			container.RegisterUnitySingleton<AILogicHolder>();
			container.RegisterUnitySingleton<QualitySettingsManager>();
			container.RegisterUnitySingleton<PoolManager>();
			container.RegisterUnitySingleton<TutorialInfoDispatcher>();
			container.RegisterUnitySingleton<ActionTutorialNotificationController>();
			container.RegisterUnitySingleton<CustomizationDataStorage>();
			container.RegisterUnitySingleton<UIVolumeControl>();
			container.RegisterUnitySingleton<AchievementsHolder>();
			container.RegisterUnitySingleton<DelayedInvokingSystem>();

			container.RegisterUnitySingleton<PRINEVAN>();
			container.RegisterUnitySingleton<PushNotificationsTracker>();
			container.RegisterUnitySingleton<PushNotificationIdsContainer>();
			container.RegisterUnitySingleton<PlayGameNotificationScheduler>();

			// IBilling has no registration of its own. It resolves PRINEVAN and returns its
			// Billing member, so PRINEVAN has to stay registered.
			container.RegisterCustom<IBilling>(() => ContainerHolder.Container.Resolve<PRINEVAN>().Billing);
			container.RegisterUnitySingleton<NetworkState>();
			container.RegisterUnitySingleton<ConnectionChecker>();
			container.RegisterUnitySingleton<SessionManager>();
			container.RegisterUnitySingleton<PvpConnectionChecker>();

			// These plain objects are created here and registered as ready instances, so every
			// resolve of their types returns these exact objects.
			var actionService = new ActionService.ActionQueueService();
			container.RegisterInstance(actionService);

			var gameSessionData = new GameSessionData();
			container.RegisterInstance(gameSessionData);

			container.RegisterSingleton<FencingStatExtension>();
			container.RegisterSingleton<CustomExtension>();

			container.RegisterUnitySingleton<MyTrackerFencingStats>();
			container.RegisterUnitySingleton<FencingStats>();
			container.RegisterUnitySingleton<CustomFencingStats>();

			// IFencingStats, the interface that TaskCheckServerConnection depends on, is mapped to
			// CompositeFencingStats. The three stats types above keep separate registrations by
			// their concrete types.
			container.RegisterUnitySingleton<IFencingStats, CompositeFencingStats>();

			container.RegisterSingleton<CensorManager>();
			
			
            var sharedConfig = new SharedConfig();
			container.RegisterCustom<Config>(() =>
			{
			    // The first resolve creates the Config from the fixed asset name and builds it up,
			    // so its own dependencies come from the container. Later resolves return the
			    // cached static copy.
			    if (_config == null)
                {
                    string assetName = "configAndroidRelease";
                    _config = new Config(assetName);
                    ContainerHolder.Container.BuildUp(_config);
                }
	            return _config;
			});
			// This follows the same lazy pattern as Config: BuildUp runs once, on the first
			// resolve, and later resolves return the cached object, even from a newly created
			// container.
			container.RegisterCustom<CommandProcessorEventHandler>(() =>
			{
			    if (_commandProcessorEventHandler == null)
			    {
			        _commandProcessorEventHandler = new CommandProcessorEventHandler();
    		        ContainerHolder.Container.BuildUp(_commandProcessorEventHandler);
			    }
				return _commandProcessorEventHandler;
			});
			// TaskCheckServerConnection adds and removes its OnConnectionProblem handler on this
			// shared instance. Both calls reach the same object only because the factory always
			// returns the cached queue.
			container.RegisterCustom<RequestQueue>(() =>
			{
			    if (_requestQueue == null)
			    {
			        _requestQueue = new RequestQueue();
		            ContainerHolder.Container.BuildUp(_requestQueue);
			    }
				return _requestQueue;
			});
			// TaskCheckFreeSpace resolves this cached object to get the text for its failure
			// message.
			container.RegisterCustom<LocalizationData>(() =>
			{
			    if (_localizationData == null)
			    {
			        _localizationData = new LocalizationData();
			        ContainerHolder.Container.BuildUp(_localizationData);
			    }
				return _localizationData;
			});
			container.RegisterCustom<AINames>(() =>
			{
			    if (_aiNames == null)
			    {
			        _aiNames = new AINames();
			        ContainerHolder.Container.BuildUp(_aiNames);
			    }
				return _aiNames;
			});
			
			
			// Nothing has been resolved yet at this point, so the lazy factories and the tag
			// lookups only run when a later resolve asks for them.
			OnComplete(this);
		}
	}
}
