/*
 * Injects the Gui on Awake and, each time the object is enabled, shows PlayerStatsScreen as an
 * exclusive screen unless an active one already exists.
 */
using JetBrains.Annotations;
using UnityDI;
using UnityEngine;
using DraviBex.UI;

namespace Fencing
{
    public class PlayerStatsSpawner : MonoBehaviour
    {
        [Dependency] private DraviBex.UI.Gui _Gui;


        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            var screen = _Gui.Get<PlayerStatsScreen>();
            if (screen == null || !screen.gameObject.activeSelf)
                _Gui.Show<PlayerStatsScreen>(GuiScreenType.Exclusive);
        }
    }
}
