/*
 * Drives the campaign screen. Start builds the view-model, gathers every level state from shared
 * logic, and adds one level context per state. It then counts passed levels and preselects the
 * last level that is not locked, copying its id into the mediator. The bindable methods start
 * battles or return to the main menu.
 */
using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing {
	public class CampaignScreen
		: MonoBehaviour {
		[Dependency]
		private CommandProcessor _commandProcessor;
		[Dependency]
		private SharedLogicCore _sharedLogic;
		[Dependency]
		private DefinitionsComponent _defs;
		[Dependency("Player")]
		private Player _player;
		[Dependency]
		private Gui _Gui;
		[Dependency]
		private GameBBMediator _gameBbMediator;

		private CampaignContext _viewModel;

		private void Start() {
			ContainerHolder.Container.BuildUp(this);
			_viewModel = new CampaignContext(this);
			this.GetComponent<UIRootContext>().SetContext(this._viewModel);

			var list = new List<CampaignLevelState>();
			// The predicate accepts every state, so the list holds all levels in the order the
			// module gives them.
			_sharedLogic.Context.CampaignModule.ExecuteForEachLevelState(state => true, state => list.Add(new CampaignLevelState(state)), true);
			foreach (var data in list) {
				_viewModel.Levels.Add(new CampaignLevelContext() {
					IsLocked = data.EventState == S.EventState.Locked,
					Name = data.Def.Name,
					Icon = data.Def.Icon,
					Id = data.Id,
					Description = data.Def.Description
				});
			}

			_viewModel.CompletedLevels = list.Count(x => x.EventState == S.EventState.Passed);

			// Take states Passed, Passed, open, Locked: this finds the third, and the loop below
			// sets i to 2.
			var levelState = list.FindLast(x => x.EventState != S.EventState.Locked);
			var i = 0;

			for (var index = 0; index < list.Count; index++) {
				if (list[index].Id != levelState.Id)
					continue;
				i = index;
				break;
			}

			_viewModel.Levels.SelectItem(i);
			// Keeping the mediator in step means one OnSelect on the preselected level starts its
			// battle.
			_gameBbMediator.CurrentLevelId = _viewModel.Levels.SelectedItem.Id;
		}

		[BindableMethod]
		public void StartBattle() {
			// The battle runs on whatever CurrentLevelId holds, set by Start or OnSelect.
			_gameBbMediator.CurrentGameMode = GameMode.Campaign;
			_gameBbMediator.SetBattleMode(S.CampaignEventType.CampaignEventTypeDuel);
			_gameBbMediator.StartBattle();
		}

		[BindableMethod]
		public void SabreBattle() {
			// A sabre battle always uses this fixed LevelDefs entry, whatever level is selected.
			_gameBbMediator.CurrentLevelId=_sharedLogic.Defs.LevelDefs[3].Id;
			_gameBbMediator.CurrentGameMode = GameMode.Campaign;
			_gameBbMediator.SetBattleMode(S.CampaignEventType.CampaignEventTypeSabre);
			_gameBbMediator.StartBattle();
		}

		[BindableMethod]
		public void GoBack() {
			_Gui.Show<MainMenuScreen>(GuiScreenType.Screen);
		}
	}
}
