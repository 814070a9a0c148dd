/*
 * Tells the player that a style was unlocked and opens that style in a popup on confirm. Only the
 * style id is kept, taken from a definition or given directly, and Serialize writes it back.
 */
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;

namespace Fencing
{
	public class UnlockStyleNotification : FencingNotificationBase
	{
		private string _styleId;

		public UnlockStyleNotification(StyleDef style)
		{
			_styleId = style.Id;
		}

		public UnlockStyleNotification(string styleId)
		{
			_styleId = styleId;
		}

		protected override void SetData()
		{
			// The style is resolved only when the message is filled, and LINQ First throws if the
			// id is unknown.
			var style = DefinitionsComponent.Defs.Styles.First(x => x.Id == _styleId);
			_messageCaption = LocalizationData.Get("unlock_style_caption");
			// The localization key is the style's Description plus "_unlocked".
			_messageDescription = string.Format(LocalizationData.Get(style.Description + "_unlocked"));
			_buttonA = LocalizationData.Get("unlock_no");
			_buttonB = LocalizationData.Get("unlock_yes");
		}

		protected override void OnButtonB()
		{
			base.OnButtonA();
			_gui.Get<StylesGroupsScreen>().ShowFirstTimeStyle(_styleId, GuiScreenType.Popup);
		}

		public override object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommanOpenNewStyle = new S.CommanOpenNewStyle()
				{
					StyleId = _styleId,
				}
			};
		}
	}

}
