/*
 * Builds the game's debug menu as a tree of submenus once dependencies are injected, then wires
 * each entry to an action. Entries toggle cheat flags on the session data, run shared-logic
 * commands through the command processor, send debug requests to the server and log the replies,
 * queue notifications, or change Unity rendering settings. Most services arrive through the
 * injected fields, while several actions resolve what they need from the container at the moment
 * they run. Init must run before any entry is used, and DeInit detaches the resolution handler
 * that Init subscribed.
 */
using System.Linq;
using Fencing;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using BRITEVEX.Core;
using BRITEVEX.Core.Unity;
using UnityDI;
using UnityEngine;
using S;

public class ZentanoDebugMenu : DebugMenu<ZentanoDebugMenu>
{
    public ActionNative<bool> EventDragActive;

    public ActionNative<bool> EventTimerEnable;
    public ActionNative EventTimerReset;

    // --- --- --- --- --- Dependencies

    [Dependency] private PushNotificationsTracker _tracker;
    [Dependency] private Gui _gui;
    [Dependency] private DraviBex.ServerClientUtils.RequestQueue _requestQueue;
    [Dependency] private GameSessionData _sessionData;
    [Dependency] private CommandProcessor _commandProcessor;
    [Dependency] private FencingNotificationManager _fencingNotificationManager;

    // --- --- --- --- ---

    #region Init

    protected override void Init()
    {
        base.Init();

        // Injection must come before the builders run, since their label functions and actions
        // read the injected fields. The builders run in this sequence, which is also the sequence
        // in which their submenus are added to the root.
        ContainerHolder.Container.BuildUp(this);

        BuildCampaign();
        BuildTestBattleUtils();
        BuildTestUtils();
        BuildRenderingUtils();
        BuildCheats();
        BuildNpgsql();
        BuildTutorial();
        BuildOthers();
        BuildExit();
        // Paired with the unsubscription in DeInit; without that, the static screen event would
        // keep this menu reachable after teardown.
        Screen.EventResolutionChange += OnResolutionChange;
    }

    private void BuildCampaign()
    {
        var subMenu = new DebugSubMenu(this, "Campaign");
        m_root.Add(subMenu);

        // Each label is a function of the current flag, so it names what a click would do: with
        // FastWin true it reads Disable fast win, and clicking flips the flag to false.
        subMenu.Add(() => $"{(_sessionData.FastWin ? "Disable" : "Enable")} fast win", () =>
        {
            _sessionData.FastWin = !_sessionData.FastWin;
        });
        subMenu.Add(() => $"{(_sessionData.FastLose ? "Disable" : "Enable")} fast loss", () =>
        {
            _sessionData.FastLose = !_sessionData.FastLose;
        });
        subMenu.Add(() => $"{(_sessionData.SkipCardRewardScreen ? "Disable" : "Enable")} skip cards reward screen", () =>
        {
            _sessionData.SkipCardRewardScreen = !_sessionData.SkipCardRewardScreen;
        });
    }

    protected override void DeInit()
    {
        // Detaches before base teardown and clears EventDragActive so its subscribers are no
        // longer held by this menu.
        Screen.EventResolutionChange -= OnResolutionChange;
        EventDragActive = null;
        base.DeInit();
    }

    #endregion

    private void BuildOthers()
    {
        var subMenu = new DebugSubMenu(this, "Others");
        m_root.Add(subMenu);
    }

    private void BuildTutorial()
    {
        var subMenu = new DebugSubMenu(this, "Tutorial");
        m_root.Add(subMenu);
        subMenu.Add("Skip new player tutorial", SkipCydaRioerTutorial);
        subMenu.Add("Skip old player tutorial", SkipOldPlayerTutorial);
    }

    void SkipCydaRioerTutorial()
    {
        // Walks every value the enum defines, in the order GetEnumValues returns (sorted by
        // underlying value), and marks each one as passed through its own command.
        foreach (var metaTutorialStep in typeof(MetaTutorialCydaRioersFlags).GetEnumValues())
        {
            _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed
            {
                flag = (MetaTutorialCydaRioersFlags)metaTutorialStep
            }, null);
        }
    }

    void SkipOldPlayerTutorial()
    {
        // Same pattern as the other tutorial skip, applied to the second flag enum and its
        // command.
        foreach (var metaTutorialStep in typeof(MetaTutorialOldPlayersFlags).GetEnumValues())
        {
            _commandProcessor.ExecuteCommand(new CommandSetOldPlayerMetaTutorialStepPassed
            {
                flag = (MetaTutorialOldPlayersFlags)metaTutorialStep
            }, null);
        }
    }

    private void BuildTestBattleUtils()
    {
        var subMenu = new DebugSubMenu(this, "Battle");
        m_root.Add(subMenu);

        subMenu.Add(() => $"{(_sessionData.AlwayesEvasions ? "Disable" : "Enable")} Alwayes evasions", () =>
        {
            _sessionData.AlwayesEvasions = !_sessionData.AlwayesEvasions;
        });

        subMenu.Add(() => $"{(_sessionData.AlwaesSecondChance ? "Disable" : "Enable")} Alwayes second chance", () =>
        {
            _sessionData.AlwaesSecondChance = !_sessionData.AlwaesSecondChance;
        });
    }


    private void BuildTestUtils()
    {
        var subMenu = new DebugSubMenu(this, "Utils");
        m_root.Add(subMenu);

        subMenu.Add("Force Crash", ForceCrash);
        subMenu.Add("Deserialize All Players (Only Debug Server)", DeserializeAllPlayersRequest);
        // Sends a player-name lookup for a fixed name; the reply is only logged.
        subMenu.Add("Find Morel", () => FindPlayerByNameRequest("Шабан"));
        subMenu.Add("Show league popup", ShowLeaguePopup);

        BuildSendNotificationSubMenu(subMenu);
        BuildRatePopupSubMenu(subMenu);
        // This label is inverted relative to the others: while NotRemeberPreviousOpponents is
        // false it reads Disable previous opponents pool, and clicking sets the flag to true.
        subMenu.Add(() => $"{(!_sessionData.NotRemeberPreviousOpponents ? "Disable" : "Enable")} previous opponents pool", () =>
        {
            _sessionData.NotRemeberPreviousOpponents = !_sessionData.NotRemeberPreviousOpponents;
        });
    }

    private void ShowLeaguePopup()
    {
        var sharedLogicCore = ContainerHolder.Container.Resolve<SharedLogicCore>();
        // Looks up the league definition with Id league_1 and queues a popup for it, then asks the
        // manager to show queued notifications right away.
        var league = sharedLogicCore.Defs.LeagueDefs.Find(x => x.Id == "league_1");
        var notification = new LeaguePopupNotification();
        notification.Init(league);
        _fencingNotificationManager.AddNotification(notification);
        _fencingNotificationManager.ShowNotifications();
    }

    private void BuildRatePopupSubMenu(DebugSubMenu subMenu)
    {
        var item = new DebugSubMenu(this, "Rate Popup Utils");
        
        item.Add("Force Show Rate Popup", () =>
        {
            // Only queues the notification; unlike the league and package entries, it does not
            // call ShowNotifications.
            _fencingNotificationManager.AddNotification(new RatingNotification());
        });
        
        item.Add("Schedule rate popup (60 seconds)", () =>
        {
            // Stores the moment 60 seconds from now under RateTimestamp as the ToBinary long
            // written in decimal, so reading it back takes long.Parse followed by
            // DateTime.FromBinary.
            PlayerPrefs.SetString("RateTimestamp", System.DateTime.Now.AddSeconds(60).ToBinary().ToString());
        });

        item.Add("Clear IsShow flag", () =>
        {
            PlayerPrefs.SetInt("IsShow", 0);
        });
        
        item.Add("Clear Timestamp", () =>
        {
            // Overwrites the timestamp with the current time instead of deleting the key.
            PlayerPrefs.SetString("RateTimestamp", System.DateTime.Now.ToBinary().ToString());
        });

        subMenu.Add(item);
    }

    private void BuildSendNotificationSubMenu(DebugSubMenu subMenu)
    {
        var item = new DebugSubMenu(this, "Send custom push notification");

        // The field starts at 2, and input that is not an integer is ignored. The field empties
        // after each submit, so a later send needs the number typed again.
        var customTextField =
            new DebugMenuTextField(this, "Seconds", (string secondsStr) =>
            {
                if (int.TryParse(secondsStr, out int seconds))
                {
                    SendPushNotification(seconds);
                }
            }, "2");
        item.Add(customTextField);

        subMenu.Add(item);
    }

    private void SendPushNotification(int seconds)
    {
        _tracker.SendNotification(777, "Test", seconds);
    }

    private void ForceCrash()
    {
        throw new System.ApplicationException("Performed manual crash!");
    }

    private void DeserializeAllPlayersRequest()
    {
        // Without an injected request queue, the request is dropped silently.
        if (_requestQueue == null)
            return;

        // The reply arrives in DeserializeAllPlayersResponse, which reads its counts.
        _requestQueue.SendRequest(new Request
        {
            DebugAllPlayersRequest = new DebugAllPlayersRequest
            {
                Limit = 0,
                CheckUpdateVersion = true,
            }
        }, DeserializeAllPlayersResponse);
    }

    private void FindPlayerByNameRequest(string playerName)
    {
        if (_requestQueue == null)
            return;

        _requestQueue.SendRequest(new Request
        {
            DebugCustomRequest = new DebugCustomRequest
            {
                Id = "FindPlayerByName",
                StringParam1 = playerName
            }
        }, FindPlayerByNameResponse);
    }

    private void FindPlayerByNameResponse(Response response, DataCollection container)
    {
        var result = CommonSerializer.Deserialize<DebugCustomResponse>(container.Data);
        // A reply whose StringParam1 begins with Unknown is treated as the server not recognising
        // the custom command. A null StringParam1 counts as success, and the found id in IntParam1
        // is logged.
        if (result.StringParam1 != null && result.StringParam1.StartsWith("Unknown"))
        {
            Debug.LogError("Unknown custom command!");
        }
        else
        {
            Debug.Log($"Target player id is {result.IntParam1}");
        }
    }


    private void DeserializeAllPlayersResponse(Response response, DataCollection container)
    {
        var result = CommonSerializer.Deserialize<DebugAllPlayersResponse>(container.Data);
        // Any failure turns the result into an error log: Failed = 3 with Successful = 97 logs
        // both counts as an error, while Failed = 0 logs only the success count.
        if (result.FailedCount > 0)
        {
            Debug.LogError(
                $"Deserialization result! Failed = {result.FailedCount} Successful = {result.SuccessfulCount}");
        }
        else
        {
            Debug.Log($"Deserialization result! All successful = {result.SuccessfulCount}");
        }
    }

    private void BuildRenderingUtils()
    {
        var subMenu = new DebugSubMenu(this, "Rendering");
        m_root.Add(subMenu);

        // A label with no action; it resolves the quality manager from the container and shows its
        // CurrentQuality.
        subMenu.Add(() =>
            $"Current Quality: {ContainerHolder.Container.Resolve<DraviBex.QualitySwitcher.QualitySettingsManager>().CurrentQuality}");

        subMenu.Add("Enable Projectors", () =>
        {
            SetProjectorState(true);
        });

        subMenu.Add("Disable Projectors", () =>
        {
            SetProjectorState(false);
        });

        subMenu.Add("Enable VSync", () =>
        {
            SetVSyncState(1);
        });

        subMenu.Add("Disable VSync", () =>
        {
            SetVSyncState(0);
        });
        
        subMenu.Add("Shadow Resolution: Low", () =>
        {
            QualitySettings.shadowResolution = ShadowResolution.Low;
        });

        subMenu.Add("Shadow Resolution: Medium", () =>
        {
            QualitySettings.shadowResolution = ShadowResolution.Medium;
        });

        subMenu.Add("Shadow Resolution: High", () =>
        {
            QualitySettings.shadowResolution = ShadowResolution.High;
        });

        subMenu.Add("Shadow Resolution: VeryHigh", () =>
        {
            QualitySettings.shadowResolution = ShadowResolution.VeryHigh;
        });

        subMenu.Add("Shadows: All", () =>
        {
            QualitySettings.shadows = ShadowQuality.All;
        });

        subMenu.Add("Shadows: Disable", () =>
        {
            QualitySettings.shadows = ShadowQuality.Disable;
        });

        subMenu.Add("Shadows: HardOnly", () =>
        {
            QualitySettings.shadows = ShadowQuality.HardOnly;
        });
    }

    private void SetProjectorState(bool isActive)
    {
        // Toggles each projector's whole GameObject rather than the Projector component, so
        // anything else on that object is switched with it.
        foreach (var projector in Object.FindObjectsOfType<Projector>())
        {
            projector.gameObject.SetActive(isActive);
        }
    }

    private void SetVSyncState(int state)
    {
        // Unity reads 1 as syncing to every vertical blank and 0 as no sync.
        QualitySettings.vSyncCount = state;
    }

    private void BuildCheats()
    {
        var subMenu = new DebugSubMenu(this, "Cheats");
        m_root.Add(subMenu);

        BuildClubDurationSubMenu(subMenu);
        subMenu.Add("Get full energy in Tower (Need hard currency)", GetFullEnergy);
        subMenu.Add("Opened All modes in tower", OpenModesByTower);
        subMenu.Add("Complete current level in tower", CompeteCurrentLevelByTower);
        subMenu.Add("Reset quest timers", ResetQuestTimers);

        BuildPackageSubMenu(subMenu);
        BuildBlockerSubMenu(subMenu);
    }

    private void BuildBlockerSubMenu(DebugSubMenu subMenu)
    {
        DebugSubMenu item = new DebugSubMenu(this, "Blockers");
        subMenu.Add(item);
        item.Add("Unblock last blocked level.", () =>
        {
            _commandProcessor.ExecuteCommand(new CommandUnblockLastBlockedLevel(), null);
        });
    }

    void ResetQuestTimers()
    {
        var core = ContainerHolder.Container.Resolve<SharedLogicCore>();
        var states = core.Context.Queries.PvpQuestStates;
        foreach (var state in states)
        {
            // The subtraction always comes to 10 ticks whatever the stored value (for example,
            // 5000 minus 4990), so every quest state's Timestamp is set to 10. Since foreach
            // allows the assignment, each state is a reference type, and the queried object itself
            // is changed before the update command carries it.
            var timeSpan = System.TimeSpan.FromTicks(state.Timestamp).Subtract(System.TimeSpan.FromTicks(state.Timestamp - 10));
            state.Timestamp = timeSpan.Ticks;
            _commandProcessor.ExecuteCommand(new CommandUpdateQuestState { State = state}, null);
        }
    }

    void BuildPackageSubMenu(DebugSubMenu subMenu)
    {
        var item = new DebugSubMenu(this, "Packages");
        item.Add("Get daily package", () =>
        {
            // Each package entry grants one package by id and then shows any queued notifications,
            // so the result is visible at once.
            _commandProcessor.ExecuteCommand(new CommandDebugGetPackage { PackageId = "daily" }, null);
            _fencingNotificationManager.ShowNotifications();
        });
        item.Add("Get tournament package 0", () =>
        {
            _commandProcessor.ExecuteCommand(new CommandDebugGetPackage { PackageId = "tournament_package_0" }, null);
            _fencingNotificationManager.ShowNotifications();
        });
        item.Add("Get tournament package 1", () =>
        {
            _commandProcessor.ExecuteCommand(new CommandDebugGetPackage { PackageId = "tournament_package_1" }, null);
            _fencingNotificationManager.ShowNotifications();
        });
        item.Add("Get tournament package 2", () =>
        {
            _commandProcessor.ExecuteCommand(new CommandDebugGetPackage { PackageId = "tournament_package_2" }, null);
            _fencingNotificationManager.ShowNotifications();
        });
        subMenu.Add(item);
    }

    private void BuildClubDurationSubMenu(DebugSubMenu subMenu)
    {
        var item = new DebugSubMenu(this, "Set custom duration of quest in club");

        // Starts at 10; non-integer input is ignored, and a parsed value is applied to every club
        // mission definition.
        var customTextField =
            new DebugMenuTextField(this, "Seconds", (string secondsStr) =>
            {
                if (int.TryParse(secondsStr, out int seconds))
                {
                    SetDurationInAllClubQuestsTo(seconds);
                }
            }, "10");
        item.Add(customTextField);

        subMenu.Add(item);
    }

    void GetFullEnergy()
    {
        // Resolves CommandProcessor from the container at call time rather than using the injected
        // field.
        var commandProcessor = ContainerHolder.Container.Resolve<CommandProcessor>();
        commandProcessor.ExecuteCommand(new CommandEnergyBuyFull(), null);
    }

    private void SetDurationInAllClubQuestsTo(int duration)
    {
        var defsComponent = ContainerHolder.Container.Resolve<DefinitionsComponent>();
        // Edits the loaded definitions in place on this client, so every club mission's Duration
        // takes the new seconds value.
        defsComponent.Defs.ClubMission.ForEach(x => { x.Duration = duration; });
        Debug.LogWarning("Updated all durations");
    }

    void OpenModesByTower()
    {
        var commandProcessor = ContainerHolder.Container.Resolve<CommandProcessor>();
        var leaderboardScreen = ContainerHolder.Container.Resolve<Gui>().Get<LeaderboardScreen>() as LeaderboardScreen;

        commandProcessor.ExecuteCommand(new CommandMkTowerUnlockAllModes(), null);
        // The screen is refreshed after the unlock command so its mode list reflects the new
        // state.
        leaderboardScreen.UpdateModesContext();

        Debug.LogWarning("UNLOCKED_MODES");
    }

    void CompeteCurrentLevelByTower()
    {
        var commandProcessor = ContainerHolder.Container.Resolve<CommandProcessor>();
        var sharedLogicCore = ContainerHolder.Container.Resolve<SharedLogicCore>();

        // The current tower level id selects the level definition, and the mediator is pointed at
        // the same id before the result command is processed.
        var mkLevel = sharedLogicCore.Defs.LevelDefsById[sharedLogicCore.Context.MkTowerModule.CurrentLevelId];

        var bbMediator = ContainerHolder.Container.Resolve<GameBBMediator>();
        bbMediator.CurrentLevelId = mkLevel.Id;
        
        var leaderboardScreen = ContainerHolder.Container.Resolve<Gui>().Get<LeaderboardScreen>() as LeaderboardScreen;

        // Reports a win for that level, with the opponent's hits and points at zero. The player's
        // hits and points are set to the maximums of the campaign event entry whose Type matches
        // the level's EventType.
        commandProcessor.ExecuteCommand(new CommandPvpProcessResults
        {
            Result = EloRatingGameResult.GameResultWin,
            Blocks = 0,
            CurrentLevel = mkLevel.Id,
            DefendActionUsed = true,
            PlayerHits = sharedLogicCore.Defs.CampaignEventData.FirstOrDefault(x => x.Type == mkLevel.EventType).MaxHits,
            PlayerPoints = sharedLogicCore.Defs.CampaignEventData.FirstOrDefault(x => x.Type == mkLevel.EventType).MaxPoints,
            OpponentHits = 0,
            OpponentPoints = 0
        }, null);


        // Both leaderboard and modes are refreshed so the screen shows the completed level.
        leaderboardScreen.UpdateLeaderboardContext();
        leaderboardScreen.UpdateModesContext();
    }

    private void BuildNpgsql()
    {
        // Adds a submenu with no entries of its own, as BuildOthers does.
        var subMenu = new DebugSubMenu(this, "Npgsql");
        m_root.Add(subMenu);
    }

    private void AddTestLog()
    {
        // Resolves the stats service at call time instead of through an injected field, then logs
        // the policy acceptance through it.
        var stats = ContainerHolder.Container.Resolve<IFencingStats>();
        stats.LogAcceptPolicy();
    }
}
