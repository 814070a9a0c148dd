/*
 * Template for message-box notifications. Execute calls SetData to fill the caption, description
 * and button fields, creates the screen, records its game object in _msgWindow and then wires the
 * callbacks; subclasses override any of these steps. The default box is the revenue splash screen,
 * and each default callback restores the UI timescale, runs the matching hook and completes the
 * notification. Dependencies are injected in the constructor, so they are set before any subclass
 * constructor body runs.
 */
using System;
using System.Linq;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.UI;
using DraviBex.Utils;
using DraviBex.SharedLogic.Defs;
using UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class FencingNotificationBase : INotificationBase
    {
        protected GameObject _msgWindow;
        protected string _messageCaption, _messageDescription, _buttonA, _buttonB, _revenueId;

        [Dependency] 
        protected DefinitionsComponent DefinitionsComponent;

        [Dependency] 
        protected Gui _gui;

        [Dependency] 
        protected LocalizationData LocalizationData;

        [Dependency] 
        protected GameBBMediator GameBBMediator;

        protected abstract void SetData();

        public abstract object Serialize();

        protected FencingNotificationBase()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public virtual void Execute(Action onExecuted)
        {
            SetData();
            // SetData runs first because some CreateMessageBoxScreen overrides pass the caption
            // and description into the screen.
            var msgBox = CreateMessageBoxScreen();
            // Set before setup so that button hooks can close _msgWindow.
            _msgWindow = msgBox.gameObject;
            SetupMessageBoxScreen(msgBox, onExecuted);
        }

        protected virtual MessageBoxScreen CreateMessageBoxScreen()
        {
            return MessageBoxRevenueScreen.ShowRevenueMessageBoxScreen("RewardSplashScreen");
        }

        protected virtual void SetupMessageBoxScreen(MessageBoxScreen msgBox, Action onExecuted)
        {
            msgBox.Setup(_messageCaption, _messageDescription, null, null,
                () =>
                {
                    TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.UI);
                    OnButtonA();
                    onExecuted();
                },
                () =>
                {
                    TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.UI);
                    OnButtonB();
                    onExecuted();
                },
                msgBox.CanBeCancelled ? new Action(() =>
                {
                    TimeSwitcher.SetTimescale(TimeSwitcher.TimeType.UI);
                    onExecuted();
                }) : null, true);
        }

        protected virtual void OnButtonA() { }

        protected virtual void OnButtonB() { }

        /// <summary>
        /// True only when the locker exists, has a level above zero and matches the level of the
        /// menu button's locker; e.g. levels 3 and 3 give true, 0 and 0 give false. An unknown
        /// lockerId returns false, but an unknown menuId or menu locker makes First throw.
        /// </summary>
        protected bool IsUnlockedWithMenu(string lockerId, string menuId)
        {
            var lockerDef = DefinitionsComponent.Defs.LockerDefs.FirstOrDefault(x => x.Id == lockerId);
            if (lockerDef == null)
            {
                return false;
            }
            
            var menuDef = DefinitionsComponent.Defs.MenuButtons.First(x => x.Id == menuId);
            var menuLockerDef = DefinitionsComponent.Defs.LockerDefs.First(x => x.Id == menuDef.LockerId);

            return menuLockerDef.Level == lockerDef.Level && lockerDef.Level > 0;
        }
    }
}
