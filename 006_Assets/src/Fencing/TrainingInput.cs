/*
 * Turns each QTE element into a battle action slot for training: attack elements become an attack
 * or a feint with equal odds, and every other element type becomes a forward jump.
 */
using System;
using UnityEngine;

namespace Fencing
{
	public class TrainingInput : MonoBehaviour, IPlayerInput
	{
		public event Action<S.BattleActionSlot> ActionSelected;
		public event Action<bool> OnBackwardPressed;
		public event Action<bool> OnForwardPressed;
		public event Action OnResetMovement;
	
		public void ExecuteAction(QTESequenceElementType type)
		{
			if (type == QTESequenceElementType.Attack)
			{
				if (UnityEngine.Random.Range(0f, 1f) > 0.5f) 
				{
					ActionSelected(S.BattleActionSlot.SlotAttack);
				}
				else
				{
					ActionSelected(S.BattleActionSlot.SlotFeint);
				}
				return;
			}
	
			ActionSelected(S.BattleActionSlot.SlotJumpForward);
		}
	}
}
