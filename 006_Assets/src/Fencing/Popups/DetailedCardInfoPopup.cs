/*
 * A detail popup for a selected card. It fills rows with the card's localized name, its rarity and
 * a rarity color, and its power colored against the equipped card's power. It also fills
 * protection, attack, energy and mastery rows, each shown only when its value counts as non-zero.
 * Show calls base.Show with the context, then styles the window and fills the rows from Context.
 * Opening a card flagged as new sends a command that clears the flag, and also clears it locally.
 */
using System.Globalization;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using S;
using UI.Sources;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing.Popups
{
    public class DetailedCardInfoPopup : Popup<UI.Cards.SelectedCardContext>
    {
        /// <summary>
        /// Threshold above which a modifier counts as present, so values of 0.05 or less hide their
        /// row.
        /// </summary>
        private const float FloatComparison = 0.05f;

        [Header("Colors:")]
        [SerializeField] private Color _disableColor = Color.gray;
        [SerializeField] private Color _bonusColor = Color.yellow;
        [SerializeField] private Color _equalsStateColor = Color.white;
        [SerializeField] private Color _greaterStateColor = Color.green;
        [SerializeField] private Color _lessStateColor = Color.red;
        [SerializeField] private Color _commonColor = new Color(152, 152, 152);
        [SerializeField] private Color _rareColor = new Color(237, 112, 238);
        [SerializeField] private Color _legendaryColor = new Color(234, 171, 55);

        [SerializeField] private SetSlotsStack _slotsStack;

        [Header("Parts:"), SerializeField] private GameObject _schoolPart;
        [SerializeField] private GameObject _setPart;
        [SerializeField] private GameObject _masteryPart;

        [Header("Texts:"), SerializeField] private InfoRow _cardNameInfo;
        [SerializeField] private InfoRow _cardRarity;

        [Header("Infos")]
        [SerializeField] private InfoRow _powerInfo;
        [SerializeField] private InfoRow _protectionInfo;
        [SerializeField] private InfoRow _attackInfo;
        [SerializeField] private InfoRow _energyInfo;
        [SerializeField] private InfoRow _masteryBonusInfo;

        [Space]
        [SerializeField] private GameObject _equipLine;
        [SerializeField] private GameObject _hasSetGobj;
        [SerializeField] private GameObject _hasntSetGobj;

        [Header("Raycasting:"), SerializeField] private ClickRaycastPopup _clickRaycastPopup;

        [Dependency] private SharedLogicCore _sharedLogic;
        [Dependency] private LocalizationData _localization;
        /// <summary>
        /// Dependencies are injected in Awake through BuildUp, before Show can use them.
        /// </summary>
        [Dependency] private CommandProcessor _commandProcessor;
        
        private bool _hasSet;

        [UsedImplicitly]
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        /// <summary>
        /// Passes the canvas raycaster on to the click-raycast popup.
        /// </summary>
        public void BaseInitialize(CanvasRaycaster canvasRaycaster)
        {
            _clickRaycastPopup.BaseInitialize(canvasRaycaster);
        }

        public override void Show(UI.Cards.SelectedCardContext cardContext)
        {
            // The base call runs first, because the methods below read Context rather than their
            // argument.
            base.Show(cardContext);
            ApplyWindowStyle();
            FillCardContextData(cardContext);
        }

        private void ApplyWindowStyle()
        {
            _setPart.gameObject.SetActive(_hasSet);
            _equipLine.SetActive(Context.IsEquipped);
        }

        private void FillCardContextData(UI.Cards.SelectedCardContext cardContext)
        {
            _cardNameInfo.Text = _localization.Get(Context.Name);
            _cardRarity.Text = Context.CardRarityTypeText;

            // Rarities other than the three listed keep whatever color the row last had.
            switch (Context.CardRarity)
            {
                case CardRarity.Common:
                    _cardRarity.ApplyColor(_commonColor);
                    
                    break;

                case CardRarity.Rare:
                    _cardRarity.ApplyColor(_rareColor);
                    
                    break;

                case CardRarity.Legendary:
                    _cardRarity.ApplyColor(_legendaryColor);
                    
                    break;
            }

            // The invariant culture always writes a dot as the decimal separator, whatever the
            // device locale.
            _powerInfo.Text = Context.CardPower.ToString(CultureInfo.InvariantCulture);
            
            // Power is compared with the equipped card's power: lower is red, equal is white and
            // higher is green by default. For ordinary numbers only one of the three branches
            // runs.
            if (Context.CardPower < Context.EquippedCardPower)
            {
                _powerInfo.ApplyColor(_lessStateColor);
            }

            if (Context.CardPower == Context.EquippedCardPower)
            {
                _powerInfo.ApplyColor(_equalsStateColor);
            }

            if (Context.CardPower > Context.EquippedCardPower)
            {
                _powerInfo.ApplyColor(_greaterStateColor);
            }

            ApplyModifiers();
            ApplyMasteryBonus();

            // The command persists the change, and clearing the local flag stops a second command
            // if the popup reopens for the same context.
            if (Context.IsNew)
            {
                _commandProcessor.ExecuteCommand(new CommandSetCardAsNotNew {cardId = Context.CardId});
                Context.IsNew = false;
            }
        }
        
        private void ApplyModifiers()
        {
            // The text is set even when the row is hidden, so a hidden row still holds the latest
            // value.
            _protectionInfo.gameObject.SetActive(Context.Protection > FloatComparison);
            _protectionInfo.Text = Context.Protection.ToString(CultureInfo.InvariantCulture);
            
            _attackInfo.gameObject.SetActive(Context.Attack > FloatComparison);
            _attackInfo.Text = Context.Attack.ToString(CultureInfo.InvariantCulture);
            
            _energyInfo.gameObject.SetActive(Context.Energy > FloatComparison);
            _energyInfo.Text = Context.Energy.ToString(CultureInfo.InvariantCulture);
        }

        private void ApplyMasteryBonus()
        {
            // The cast truncates toward zero, so a bonus of 0.9 becomes 0 and hides the mastery
            // part.
            var xp = (int)Context.MasteryBonus;
            var hasMasteryBonus = xp > 0;
            _masteryPart.SetActive(hasMasteryBonus);

            if (!hasMasteryBonus)
            {
                return;
            }

            _masteryBonusInfo.Text = xp.ToString();
            _masteryBonusInfo.ApplyColor(_bonusColor);
        }
    }
}
