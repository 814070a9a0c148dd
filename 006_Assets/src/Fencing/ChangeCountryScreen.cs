/*
 * Lets the player pick a country. On Awake it fills the view model with the defined countries,
 * sorted by localized name. On each enable it selects the player's current country. Apply sends
 * the selected country to the shared logic, updates the flag in the sportsmen room and closes the
 * screen.
 */
using System.Linq;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.SharedLogicClient;
using UiData;
using UnityDI;
using S;
using UnityEngine;

namespace Fencing
{
    public class ChangeCountryScreen : MonoBehaviour
    {
        /// <summary>
        /// Created in Awake and bound to the screen's UI root, so OnEnable and Apply can rely on it
        /// being filled.
        /// </summary>
        private ChangeCountryContext _viewModel;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private DefinitionsComponent _defs;
        
        [Dependency]
        private Gui _gui;

        [Dependency]
        private LocalizationData _localization;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private SharedLogicCore _sharedLogic;

        [Dependency]
        private CustomizationDataStorage _customizationDataStorage;

        [Dependency]
        private SportsmenRoom _sportsmenRoom;

        [UsedImplicitly]
        private void Awake()
        {
            // Dependency injection must run first, because the next lines use _defs and
            // _localization.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new ChangeCountryContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);

            // Sorting uses each country's localized name, so the order follows the active language
            // rather than the id.
            var countriesList = _defs.Defs.Countries.OrderBy(x => _localization.Get(x.Name)).ToList();
            // These two ids are taken out of the choices before the entries are built.
            countriesList.RemoveAll(country => country.Id == "bra" || country.Id == "wuxi");

            for (int i = 0; i < countriesList.Count; i++)
            {
                _viewModel.Countries.Add(new CountryContext
                {
                    Id = countriesList[i].Id,
                    Name = countriesList[i].Name

                });
            }
        }

        /// <summary>
        /// Unity calls Awake before the first OnEnable, so the country list is already filled when
        /// this search runs.
        /// </summary>
        private void OnEnable()
        {
            var index = 0;
            // Linear search for the entry whose Id matches the player's stored country; a match
            // leaves index at that position.
            for (;index < _viewModel.Countries.Items.Count() ; index++)
            {
                if (_viewModel.Countries.GetItem(index).Id == _sharedLogic.Context.PlayerIdentity.PlayerCountry) break;
            }
            // If no entry matches, the loop ends with index equal to the count, so the error is
            // logged and the first country is selected instead.
            if (index >= _viewModel.Countries.Items.Count())
            {
                Debug.LogError("Unable to find country");
                index = 0;
            }
            _viewModel.Countries.SelectItem(index);
        }
        
        [BindableMethod]
        public void Apply()
        {
            // A null Name is sent together with the chosen country id, so the command carries only
            // the country change from this screen.
            _commandProcessor.ExecuteCommand(new CommandRegistration
            {
                Name = null,
                Country = _viewModel.Countries.SelectedItem.Id
            });
            _sportsmenRoom.SetPlayerFlag();
            Close();
        }

        [BindableMethod]
        public void Close()
        {
            _gui.Close(gameObject);
        }
    }
}
