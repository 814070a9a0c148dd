/*
 * Refreshes the child UI bindings of a player stats screen when two static events fire: visibility
 * bindings on a view change and sprite bindings on a style update. Start collects both binding
 * lists once from the children and subscribes, and OnDestroy unsubscribes, so bindings added as
 * children after Start are not refreshed.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using UiData;
using UnityEngine;

namespace Fencing
{
    public class PlayerStatsScreenBindingResolver : MonoBehaviour
    {
        private List<UIVisibilityBinding> _visibilityBindings;
        private List<UISpriteBinding> _spriteBindings;

        #region Unity events

        [UsedImplicitly]
        private void Start()
        {
            // GetComponentsInChildren skips inactive objects by default, so bindings under
            // children inactive at Start are left out of both lists.
            _visibilityBindings = GetComponentsInChildren<UIVisibilityBinding>().ToList();
            _spriteBindings = GetComponentsInChildren<UISpriteBinding>().ToList();

            // Both events are static, so these handlers must be removed in OnDestroy or the static
            // delegates keep calling into a destroyed component.
            PlayerStatsScreenViewChanger.OnChangeView += UpdateBindings;
            PlayerStatsScreen.EventStylesUpdated += StylesUpdated;
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            if (PlayerStatsScreenViewChanger.OnChangeView != null)
                PlayerStatsScreenViewChanger.OnChangeView -= UpdateBindings;
            if (PlayerStatsScreen.EventStylesUpdated != null)
                PlayerStatsScreen.EventStylesUpdated -= StylesUpdated;
        }

        #endregion

        private void UpdateBindings(PlayerStatsScreenViewParams statsScreenViewParams)
        {
            foreach (UIVisibilityBinding uiStateBinding in _visibilityBindings)
            {
                uiStateBinding.UpdateBinding();
            }
        }

        private void StylesUpdated()
        {
            foreach (var uiSpriteBinding in _spriteBindings)
            {
                uiSpriteBinding.UpdateBinding();
            }
        }
    }
}
