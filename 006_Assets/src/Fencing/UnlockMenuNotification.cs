/*
 * Announces that a menu button was unlocked, describes it from the menu definition, and on confirm
 * opens the PvP leagues or the club screen. Only the menu id is stored and serialized; the
 * definition is looked up again in SetData and in Execute.
 */
using System;
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;

namespace Fencing
{
	public class UnlockMenuNotification : FencingNotificationBase
	{
		private string _menuId;

		public UnlockMenuNotification(string menuId)
		{
			_menuId = menuId;
		}

		protected override void SetData()
		{
			var menu = DefinitionsComponent.Defs.MenuButtons.First(x => x.Id == _menuId);

			// The caption key is the id plus a suffix, so "Pvp" gives "Pvp_shortcut"; the
			// definition's Description is used unchanged.
			_messageCaption = menu.Id + "_shortcut";
			_messageDescription = menu.Description;
			_buttonA = "unlock_no";
			_buttonB = "unlock_yes";
		}

		public override void Execute(Action onExecuted)
		{
			base.Execute(onExecuted);
			var revenueScreen = _msgWindow.GetComponent<MessageBoxRevenueScreen>();
			var menuDef = DefinitionsComponent.Defs.MenuButtons.FirstOrDefault(x => x.Id == _menuId);
			var adviserMessage = new RevenueDef()
			{
				Icon = menuDef.Icon,
				Description = _messageDescription,
				LockerId = menuDef.LockerId
			};
			revenueScreen.SetRevenue(adviserMessage);
		}

		protected override void OnButtonB()
		{
			base.OnButtonB();

			// Only the ids Pvp and Club navigate; any other menu just runs the base handler.
			switch (_menuId)
			{
				case "Pvp":
				{
					LeaguesScreenViewModel.Show();
					break;
				}

				case "Club":
				{
					ClubScreen.Show();
					break;
				}
			}
		}

		public override object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommandMenuUnlockNotification = new S.CommandMenuUnlockNotification()
				{
					menuId = _menuId
				}
			};
		}
	}
}
