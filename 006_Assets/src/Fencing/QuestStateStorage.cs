/*
 * Copies the PvP quest states from the shared logic each time the mediator raises ToBattle.
 */
using System.Collections.Generic;
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;
using JetBrains.Annotations;

namespace Fencing
{
	public class QuestStateStorage : MonoBehaviour
	{
		[UsedImplicitly, Dependency] private GameBBMediator _gameBbMediator;
		[UsedImplicitly, Dependency] private SharedLogicCore _sharedLogicCore;

		public List<S.QuestState> QuestState
		{
			get; 
			private set;
		}

		private void Start()
		{
				// BuildUp fills the Dependency fields, so it must run before _gameBbMediator is
				// used on the next line.
				ContainerHolder.Container.BuildUp(this);
				_gameBbMediator.ToBattle += GameBbMediatorOnToBattle;
		}

		private void OnDestroy()
		{
			_gameBbMediator.ToBattle -= GameBbMediatorOnToBattle;
		}

		private void GameBbMediatorOnToBattle()
		{

			// QuestState stays null until the first ToBattle.
			QuestState = _sharedLogicCore.Context.Queries.PvpQuestStates;
        }
	}
}
