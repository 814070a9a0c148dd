/*
 * Shows which pieces of a card set exist and are equipped, across five slots. Awake injects the
 * shared logic core. ApplySetSlots then hides the stack when the set is null, or shows it and sets
 * each slot from its card id.
 */
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class SetSlotsStack : MonoBehaviour
    {
        [SerializeField] private SetSlot _headSlot;
        [SerializeField] private SetSlot _bodySlot;
        [SerializeField] private SetSlot _legsSlot;
        [SerializeField] private SetSlot _weaponSlot;
        [SerializeField] private SetSlot _flagSlot;

        [Dependency] private SharedLogicCore _sharedLogic;

        private void Awake()
        {
            // Fills the [Dependency] field. ApplySlotState reads _sharedLogic, so this must run
            // before any slots are applied.
            ContainerHolder.Container.BuildUp(this);
        }

        public void ApplySetSlots(ItemCardGroupDef cardSet)
        {
            if (cardSet == null)
            {
                gameObject.SetActive(false);
                
                return;
            }

            gameObject.SetActive(true);
            ApplySlotState(_headSlot, cardSet.HeadCardId);
            ApplySlotState(_bodySlot, cardSet.BodyCardId);
            ApplySlotState(_legsSlot, cardSet.LegsCardId);
            ApplySlotState(_weaponSlot, cardSet.WeaponCardId);
            ApplySlotState(_flagSlot, cardSet.BannerCardId);
        }

        private void ApplySlotState(SetSlot slot, string cardId)
        {
            // A null or empty id marks the slot inactive, but the equipped check still runs with
            // that same id.
            var isActive = !string.IsNullOrEmpty(cardId);
            var isEquipped = _sharedLogic.Context.ItemCardModule.IsCardEquipped(cardId);
            slot.SetState(isActive, isEquipped);
        }

        public void SetVisible(bool hasSet)
        {
            gameObject.SetActive(hasSet);
        }
    }
}
