/*
 * Shows a one-time tutorial hint window for whichever menu screen is open, or for the current
 * fight, and records that the hint was seen. Awake builds the lookup maps. Start fills the
 * injected services through the container, so the public methods only work after Start has run.
 * Every window is opened through ShowInfoWindow, which also sends a CommandTutorInfoPassed when it
 * is given a flag. IsShown then reads that same tutorial state back to decide whether a hint
 * marked "first only" is skipped.
 */
using System;
using System.Collections.Generic;
using UnityDI;
using UnityEngine;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;

namespace Fencing
{
	public class TutorialInfoDispatcher : MonoBehaviour
	{
		[Dependency]
		private GameBBMediator _gameMediator = null;
		[Dependency]
		private Gui _gui = null;
		[Dependency]
		private SharedLogicCore _sharedLogicCore = null;
		[Dependency]
		private CommandProcessor _commandProcessor = null;

		/// <summary>
		/// Maps a screen type to the tutorial flag that records its hint. ShowScreenHint requires
		/// an entry here for every type that has one in _screenHints.
		/// </summary>
		private Dictionary<Type, S.TutorialFlags> _flags;
		/// <summary>
		/// Maps a screen type to its hint localization key. The caption key is built from it by
		/// appending "_caption".
		/// </summary>
		private Dictionary<Type, string> _screenHints;
		/// <summary>
		/// Maps a campaign event type to the flag ShowBattleInfo checks and sends. It starts with
		/// no entries.
		/// </summary>
		private Dictionary<S.CampaignEventType, S.TutorialFlags> _battleHints;

		private void Awake()
		{
			_flags = new Dictionary<Type, S.TutorialFlags>
			{
				{ typeof(MainMenuScreen), S.TutorialFlags.MainMenuTutor },
				{ typeof(LeaguesScreenViewModel), S.TutorialFlags.PvPScreenTutor },
				{ typeof(CustomizationScreen), S.TutorialFlags.CustomizationTutor },
				{ typeof(StylesGroupsScreen), S.TutorialFlags.StylesGroupsTutor },
				{ typeof(ClubScreen), S.TutorialFlags.ClubScreenTutor },
				{ typeof(AchievementsScreen), S.TutorialFlags.AchievementsTutor },
			};

			_screenHints = new Dictionary<Type, string>
			{
				{ typeof(MainMenuScreen), "tutorial_temp_main_menu" },
				{ typeof(LeaguesScreenViewModel), "tutorial_temp_pvp_menu" },
				{ typeof(CustomizationScreen), "tutorial_temp_customization" },
				{ typeof(StylesGroupsScreen), "tutorial_temp_repertoire_screen" },
				{ typeof(ClubScreen), "tutorial_temp_club_screen" },
				{ typeof(AchievementsScreen), "tutorial_temp_achievements_screen" },
			};

			_battleHints = new Dictionary<S.CampaignEventType, S.TutorialFlags>
			{
			};
		}

		private void Start()
		{
			// Injects the [Dependency] fields. Until this has run they are null, so calling any
			// public method earlier fails on its first service access.
			ContainerHolder.Container.BuildUp(this);
		}

		/// <summary>
		/// Returns true when a window was opened. A live RoundLogic means a fight is running, and
		/// then the fight hint is always shown and checkIfFirst is not used.
		/// </summary>
		public bool DetectScreenAndShowInfo(bool checkIfFirst = false, Action onComplete = null)
		{
			if (_gameMediator.RoundLogic != null)
			{
				ShowRoundInfo(onComplete); 
				return true;
			}

			return ShowMenuInfo(checkIfFirst, onComplete);
		}

		/// <summary>
		/// Only the static type T is used for the lookup, so passing a screen through a base-type
		/// variable looks up the base type.
		/// </summary>
		public void ShowScreenHint<T>(T screen, bool checkIfFirst = true)
		{
			Type type = typeof(T);
			ShowScreenHint(type, checkIfFirst, null);
		}

		/// <summary>
		/// Returns false when the type has no hint, has no flag, or its flag is already passed
		/// while checkIfFirst is set. For example, ClubScreen opens "tutorial_temp_club_screen"
		/// with the caption "tutorial_temp_club_screen_caption".
		/// </summary>
		public bool ShowScreenHint(Type type, bool checkIfFirst = true, Action onComplete = null)
		{
			// Если найден хинт
			if (_screenHints.ContainsKey(type))
			{
				// Если нет флага - ошибка
				if (!_flags.ContainsKey(type))
				{
					Debug.LogError("No flag for tutorial");
					return false;
				}

				S.TutorialFlags flag = _flags[type];
				string hint = _screenHints[type];

				// Если только первый - а основная информация уже была показана - выходим
				if (checkIfFirst && IsShown(flag))
					return false;

				ShowInfoWindow(flag, hint, $"{hint}_caption", onComplete);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Freezes the tutorial timer while the hint is open and sets it back to 1 from the
		/// window's completion callback. No hint is shown when the round itself is a tutorial.
		/// </summary>
		public void ShowBattleInfo(bool checkIfFirst)
		{
			S.CampaignEventType eventType = _gameMediator.CurrentLevel.Def.EventType;
			if (_gameMediator.RoundLogic.IsTutorial())
				return;

			// Выход если подсказка не найдена
			if (!_battleHints.ContainsKey(eventType))
			{
				Debug.LogError("No hint for event: " + eventType);
				return;
			}

			// Выход если это не первое показ
			if (checkIfFirst && IsShown(_battleHints[eventType]))
				return;

			TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.TutorialTimer, 0);

			// The key is built from the enum member name of the event type.
			string hint = $"tutorial_temp_{ eventType }";
			// A null flag makes ShowInfoWindow skip its command, because the flag for this path
			// comes from _battleHints and is sent on the next line.
			ShowInfoWindow(null, hint, $"tutorial_temp_in_fight_caption", () => 
			{ TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.TutorialTimer, 1); });

			_commandProcessor.ExecuteCommand(new S.CommandTutorInfoPassed() { Flag = _battleHints[eventType] });
		}

		/// <summary>
		/// Always marks FightDescription as passed and returns true, whether or not it was passed
		/// before.
		/// </summary>
		public bool ShowRoundInfo(Action onComplete = null)
		{
			string hint = $"tutorial_temp_{ _gameMediator.CurrentLevel.Def.EventType }";
			ShowInfoWindow(S.TutorialFlags.FightDescription, hint, $"tutorial_temp_in_fight_caption", onComplete);
			return true;
		}

		/// <summary>
		/// Screens are tested in a fixed order and the first active one wins. If MainMenuScreen and
		/// ClubScreen are both active, the main menu hint is chosen.
		/// </summary>
		private bool ShowMenuInfo(bool checkIfFirst, Action onComplete = null)
		{
			Type activeScreen = null;
			if (IsScreenActive<MainMenuScreen>())
				activeScreen = typeof(MainMenuScreen);
			else if (IsScreenActive<LeaguesScreenViewModel>())
				activeScreen = typeof(LeaguesScreenViewModel);
			else if (IsScreenActive<CustomizationScreen>())
				activeScreen = typeof(CustomizationScreen);
			else if (IsScreenActive<StylesGroupsScreen>())
				activeScreen = typeof(StylesGroupsScreen);
			else if (IsScreenActive<ClubScreen>())
				activeScreen = typeof(ClubScreen);
			else if (IsScreenActive<AchievementsScreen>())
				activeScreen = typeof(AchievementsScreen);
			else
			{
				Debug.LogError("Can't find hint for active screen");
				return false;
			}

			return ShowScreenHint(activeScreen, checkIfFirst, onComplete);
		}

		/// <summary>
		/// The flag is recorded when the window opens, not when it closes, so IsShown is already
		/// true while the window is still on screen.
		/// </summary>
		private void ShowInfoWindow(S.TutorialFlags? flag, string descriptionKey, string captionKey, Action onComplete = null)
		{
			MessageBoxScreen.ShowCoachHit(captionKey, descriptionKey, onComplete);

			if (flag != null)
				_commandProcessor.ExecuteCommand(new S.CommandTutorInfoPassed() { Flag = (S.TutorialFlags)flag });
		}

		/// <summary>
		/// Uses activeSelf, so a screen whose own GameObject is enabled counts as active even when
		/// a parent object is disabled.
		/// </summary>
		private bool IsScreenActive<T>() where T: MonoBehaviour
		{
			var screen = _gui.Get<T>();
			return screen != null && screen.gameObject.activeSelf;
		}

		/// <summary>
		/// True once the shared-logic tutorial module has the step marked as passed, which is how
		/// commands sent by ShowInfoWindow and ShowBattleInfo are read back.
		/// </summary>
		private bool IsShown(S.TutorialFlags flag)
		{
			return _sharedLogicCore.Context.TutorialModule.IsStepPassed(flag);
		}
	}
}
