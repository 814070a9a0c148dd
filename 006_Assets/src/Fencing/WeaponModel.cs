/*
 * Wraps one weapon definition in a WeaponContext view model and keeps its Equipped flag current.
 * The constructor injects dependencies and builds the context with locker and property sub-models.
 * It sets Equipped by comparing the equipped weapon card's ItemId with the weapon's Id. It then
 * subscribes to card-equipped and property-acquired events. Dispose must be called to detach those
 * handlers from the shared modules.
 */
using System;
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogicClient;
using UnityDI;
using S;

namespace Fencing
{

    public class WeaponModel : IDisposable
    {
        private WeaponContext _viewModel;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private CommandProcessor _commandProcessor;

        private WeaponDef _def;
        private PropertyModule _propertyModule;

        public WeaponModel(WeaponDef weaponDef, DefinitionsComponent defs)
        {
            // Injection must happen before _sharedLogicCore is read in the initializer below.
            ContainerHolder.Container.BuildUp(this);

            _def = weaponDef;

            _viewModel = new WeaponContext(this)
            {
                Model = weaponDef.Model,
                Name = weaponDef.Name,
                Locker = new LockerModel(weaponDef.LockerId).ViewModel,
                Property = new PropertyModel(weaponDef.PropertyId, weaponDef.Name).ViewModel,
                Equipped =
                    _sharedLogicCore.Context.ItemCardModule.GetEquippedCardDefByType(ItemCardType.Weapon).ItemId ==
                    weaponDef.Id
            };

            _sharedLogicCore.Context.ItemCardModule.NewCardEquipped += OnChangeActiveWeapon;

            // The module is kept in a field so that Dispose unsubscribes from the same instance it
            // subscribed to.
            _propertyModule = _sharedLogicCore.Context.PropertyModule;
            _propertyModule.OnGotProperty += OnBuyProperty;
        }

        /// <summary>
        /// Acquiring the property with this weapon's PropertyId equips the weapon immediately. Any
        /// other property id is ignored.
        /// </summary>
        private void OnBuyProperty(string s)
        {
            if (s == _def.PropertyId)
            {
                SetActive();
            }
        }

        /// <summary>
        /// Only weapon cards matter. Equipping another weapon sets this one's Equipped to false, so
        /// at most the matching model shows as equipped.
        /// </summary>
        private void OnChangeActiveWeapon(ItemCardDef cardDef)
        {
            if (cardDef.Type == ItemCardType.Weapon)
            {
                _viewModel.Equipped = cardDef.ItemId == _def.Id;
            }
        }

        public WeaponContext ViewModel
        {
            get { return _viewModel; }
        }

        [BindableMethod]
        public void SetActive()
        {
            // The card to equip is the first owned card whose definition, looked up by card Id in
            // ItemCardsById, has an ItemId equal to this weapon's Id.
            _commandProcessor.ExecuteCommand(new CommandEquipCard
            {
                itemCardState = _sharedLogicCore.Context.ItemCardModule.OwnedCards.Find(x => _sharedLogicCore.Defs.ItemCardsById[x.Id].ItemId == _def.Id)
            });
        }

        public void Dispose()
        {
            _sharedLogicCore.Context.ItemCardModule.NewCardEquipped -= OnChangeActiveWeapon;
            _propertyModule.OnGotProperty -= OnBuyProperty;
        }
    }
}
