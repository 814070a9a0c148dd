/*
 * Turns a bonus-card show place into a queued notification. A new instance gets its Gui injected
 * from the shared container and is initialised either directly or from its serialized command.
 * Executing it opens a popup BonusCardScreen, and serializing it gives a NotificationContainer
 * that holds only the show place.
 */
using System;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Entity;
using DraviBex.UI;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class BonusCardNotification : INotificationBase
    {
        [Dependency]
        private Gui _gui;	
        private BonusCardShowPlace _showPlace;

        public BonusCardNotification()
        {
            // Fills the [Dependency] field _gui from the shared container, and Execute depends on
            // that field.
            ContainerHolder.Container.BuildUp(this);
        }

        public void Init(BonusCardShowPlace showPlace)
        {
            _showPlace = showPlace;
        }

        public void Init(CommandGetBonusCardNotification serialized)
        {
            _showPlace = serialized.BonusCardShowPlace;
        }

        public void Execute(Action onExecuted)
        {
            var bonusCardScreen = _gui.Show<BonusCardScreen>(GuiScreenType.Popup);
            // onExecuted is handed to the screen rather than called here, so Execute itself never
            // signals completion.
            bonusCardScreen.Init(_showPlace, onExecuted);
        }

        public object Serialize()
        {
            var serializedCommand = new CommandGetBonusCardNotification
                                   {
                                           BonusCardShowPlace = _showPlace
                                   };
            return new NotificationContainer {CommandGetBonusCardNotification = serializedCommand};
        }
    }
}
