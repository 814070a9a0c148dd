/*
 * Tells the player that a new move is unlocked and, on confirm, hides the opponent model and opens
 * the styles screen. The move is kept as its name and a slot word, either mapped from a battle
 * action or given directly, and Serialize writes both.
 */
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.Utils;
using UnityDI;

namespace Fencing
{
	public class UnlockActionNotification : FencingNotificationBase
	{
		/// <summary>
		/// Filled by BuildUp in each constructor, under the name Opponent.
		/// </summary>
		[Dependency("Opponent")]
		private SportsmanCustomizationAI _opponentCustomization;

		private string _slot;
		private string _name;

		public UnlockActionNotification(BattleActionDef action)
		{
			ContainerHolder.Container.BuildUp(this);
			// Maps the slots to the words attack, special and defensive; any other slot leaves
			// _slot null.
			switch (action.Slot)
			{
				case S.BattleActionSlot.SlotAttack:
					_slot = "attack";
					break;
				case S.BattleActionSlot.SlotFeint:
					_slot = "special";
					break;
				case S.BattleActionSlot.SlotParry:
					_slot = "defensive";
					break;
			}
			_name = action.Name;
		}

		/// <summary>
		/// Takes the same name and slot strings that Serialize writes.
		/// </summary>
		public UnlockActionNotification(string name, string slot)
		{
			ContainerHolder.Container.BuildUp(this);
			_name = name;
			_slot = slot;
		}

		protected override void SetData()
		{
			_messageCaption = LocalizationData.Get("unlock_caption");
			_messageDescription = string.Format(LocalizationData.Get("unlock_new_move"), LocalizationData.Get(_name));
			_buttonA = LocalizationData.Get("unlock_no");
			_buttonB = LocalizationData.Get("unlock_yes");
		}

		protected override void OnButtonB()
		{
			base.OnButtonA();

			// Moves the opponent object and its children to the Hidden layer before the styles
			// screen appears.
			_opponentCustomization.gameObject.ChangeLayersRecursively("Hidden");
			_gui.Show<StylesGroupsScreen>(GuiScreenType.Screen);
		}

		public override object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommandMoveUnlockNotification = new S.CommandMoveUnlockNotification()
				{
					actionName = _name,
					slotName = _slot,
				}
			};
		}
	}
}
