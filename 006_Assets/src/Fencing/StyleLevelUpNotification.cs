/*
 * Tells the player that a fencing style leveled up, with a revenue panel describing the style, and
 * opens that style on the confirm button. The style definition is resolved by id at construction,
 * and Serialize stores only that id.
 */
using System;
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class StyleLevelUpNotification : FencingNotificationBase
	{
		private string _styleId;
		private StyleDef _desc;

		public StyleLevelUpNotification(string styleId) : base()
		{
			_styleId = styleId;
			// LINQ First throws when no style has this id.
			_desc = DefinitionsComponent.Defs.Styles.First(x => x.Id == _styleId);
		}

		protected override void SetData()
		{
			_messageCaption = LocalizationData.Get("level_up_style_caption");
			// Localization keys are built from the style id: a style "sabre" reads
			// "sabre_leveled_up" here and "revenue_style_description_sabre" in Execute.
			_messageDescription = string.Format(LocalizationData.Get(_desc.Id + "_leveled_up"));
			_buttonA = LocalizationData.Get("unlock_no");
			_buttonB = LocalizationData.Get("unlock_yes");
		}


		public override void Execute(Action onExecuted)
		{
			base.Execute(onExecuted);
			var revenueScreen = _msgWindow.GetComponent<MessageBoxRevenueScreen>();
			var adviserMessage = new RevenueDef()
			{
				Description = "revenue_style_description_" + _desc.Id,
				Icon = "pve_mode_icon_2"
			};
			revenueScreen.SetRevenue(adviserMessage);
			
		}

		protected override void OnButtonB()
		{
			base.OnButtonA();
			// Opens the style as a full screen, not as a popup.
			_gui.Get<StylesGroupsScreen>().ShowFirstTimeStyle(_styleId, GuiScreenType.Screen);
		}

		public override object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommandStyleLevelUpNotification = new S.CommandStyleLevelUpNotification()
				{
					StyleId = _styleId,
				}
			};
		}
	}
}
