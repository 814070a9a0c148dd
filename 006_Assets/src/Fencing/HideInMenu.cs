/*
 * Switches a target object on or off depending on whether the game is in the menu or in a battle.
 * A flag reverses which of the two states shows the target.
 */
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class HideInMenu : MonoBehaviour
    {
        [Dependency]
        private GameBBMediator _gameBbMediator;
        
        [SerializeField]
        private GameObject _target;
        [SerializeField]
        private bool _invert;

        private void Start()
        {
            // This call fills the [Dependency] mediator field, so it has to run before the
            // subscriptions below.
            ContainerHolder.Container.BuildUp(this);
            _gameBbMediator.OnReturnFromBattle += GameBbMediatorOnOnReturnFromBattle;
            _gameBbMediator.OnBattlePrepare += GameBbMediatorOnOnBattlePrepare;

            // The events only report later changes, so the current state is applied at once. For
            // example, with _invert false the target is hidden in the menu and shown in battle.
            if (_gameBbMediator.IsInMenu)
            {
                GameBbMediatorOnOnReturnFromBattle();
            }
            else
            {
                GameBbMediatorOnOnBattlePrepare();
            }
        }

        /// <summary>
        /// Unsubscribes so the mediator stops calling handlers on a destroyed component.
        /// </summary>
        private void OnDestroy()
        {
            _gameBbMediator.OnReturnFromBattle -= GameBbMediatorOnOnReturnFromBattle;
            _gameBbMediator.OnBattlePrepare -= GameBbMediatorOnOnBattlePrepare;
        }

        private void GameBbMediatorOnOnBattlePrepare()
        {
            _target.SetActive(!_invert);
        }

        private void GameBbMediatorOnOnReturnFromBattle()
        {
            _target.SetActive(_invert);
        }
    }
}
