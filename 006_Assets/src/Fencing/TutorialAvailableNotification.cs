/*
 * Announces that a tutorial for a basic battle action is available. The constructor follows the
 * level's revenue to its property and takes the action bound to that property. SetData then builds
 * the caption and description from the action name and its slot. Serialize refuses, so this
 * notification is never written out.
 */
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using System;
using System.Linq;
using UnityEngine;

namespace Fencing
{
	public class TutorialAvailableNotification : FencingNotificationBase
	{
		private BattleActionDef _actionDef;
		public TutorialAvailableNotification(DefinitionsComponent defs, CampaignLevelDef levelDef)
		{
			// LINQ First throws when the level's RevenueId matches no revenue, while the action
			// lookup below may yield null.
			var revenueDef = defs.Defs.Revenues.First(x => x.Id == levelDef.RevenueId);
			_actionDef = defs.ActionDefs.FirstOrDefault(x => x.PropertyId == revenueDef.PropertyId);
			if (_actionDef == null)
			{
				Debug.LogError("Can't find action binded to tutorial " + levelDef.Id);
				return;
			}
		}

		protected override void SetData()
		{
			// With no action found, SetData returns and the message fields stay unset.
			if (_actionDef == null)
			{
				return;
			}
			var titleLocalization = LocalizationData.Get("tutorial_event_available_caption");
			var descriptionLocalization = LocalizationData.Get("tutorial_event_available_description");
			var actionName = LocalizationData.Get(_actionDef.Name);
			string slotName = null;
			switch (_actionDef.Slot)
			{
				case S.BattleActionSlot.SlotAttack:
					slotName = LocalizationData.Get("tutorial_event_attack_move");
					break;
				case S.BattleActionSlot.SlotFeint:
					slotName = LocalizationData.Get("tutorial_event_special_move");
					break;
				case S.BattleActionSlot.SlotParry:
					slotName = LocalizationData.Get("tutorial_event_defence_move");
					break;
				// Only attack, feint and parry slots count as basic; any other slot logs an error
				// and leaves the message unset.
				default:
					Debug.LogError($"Trying to show tutorial notification for action {_actionDef.Type} which not basic action");
					return;
			}

			_messageCaption = string.Format(titleLocalization, actionName);
			// The description format takes the slot phrase as {0} and the action name as {1}; the
			// caption format takes only the action name.
			_messageDescription = string.Format(descriptionLocalization, slotName, actionName);
			_buttonA = LocalizationData.Get("unlock_no");
			_buttonB = LocalizationData.Get("unlock_yes");
		}

		public override object Serialize()
		{
			Debug.LogError("Trying to serialize Tutorial notification. Is not allowed");
			return null; //tutorial notification should not be saved
		}
	}
}
