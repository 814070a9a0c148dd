/*
 * Records whether the player ran a parry-slot battle action, readable through DefendActionUsed.
 * Start injects dependencies before subscribing to the player's action event and the
 * return-from-battle event, and OnDestroy removes both handlers.
 */
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class QuestEventsProcessor : MonoBehaviour
	{
        [UsedImplicitly, Dependency("Player")] private PlayerAttack _playerAttack;
        [UsedImplicitly, Dependency] private GameBBMediator _gameBbMediator;

	    private bool _defendActionUsed;

        public bool DefendActionUsed
        {
            get { return _defendActionUsed; }
        }

	    private void Start()
		{
			ContainerHolder.Container.BuildUp(this);
		    _playerAttack.OnActionRun += PlayerAttackOnOnActionRun;
            _gameBbMediator.OnReturnFromBattle += GameBbMediatorOnOnReturnFromBattle;
		}

        private void OnDestroy()
        {
            _playerAttack.OnActionRun -= PlayerAttackOnOnActionRun;
            _gameBbMediator.OnReturnFromBattle -= GameBbMediatorOnOnReturnFromBattle;
        }

        private void PlayerAttackOnOnActionRun(BattleAction battleAction)
        {
            // Only parry-slot actions set the flag, and it stays set until the next return from
            // battle clears it.
            if (battleAction.Def.Slot == S.BattleActionSlot.SlotParry)
            {
                _defendActionUsed = true;
            }
        }

        private void GameBbMediatorOnOnReturnFromBattle()
        {
            _defendActionUsed = false;
        }
	}
}
