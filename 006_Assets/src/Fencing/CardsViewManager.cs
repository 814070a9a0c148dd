/*
 * Drives a horizontal scrolling strip of cards and keeps the focused card, the collection's
 * selection and the scrollbar in step. CollectionChanged rebuilds the strip from a new collection,
 * and cards are spawned lazily, one ahead of focus. Focus moves in three ways: buttons and card
 * clicks call Move, a drag calls UpdateFocusCardPosition, and WarpTo jumps to an index. Every path
 * ends in SelectCard, which swaps the selection and animation, and in ScrollTo, which tweens the
 * scrollbar. The _isMovementByButtons flag stops drag tracking from fighting a running tween.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityDI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Fencing
{
    public class CardsViewManager : MonoBehaviour
    {
        private const int FirstCardIndex = 0;
        private const int NoCardsIndex = -1;
        
        [Header("Dependencies"), SerializeField] private CustomizationScreen _customizationScreen;
        
        [SerializeField] private SimpleCollectionSpawner _spawner;
        [SerializeField] private CardsViewWidthConverter _cardsViewWidthConverter;
        [Header("Card Settings")] [SerializeField]
        private Vector3 _selectedCardScale = new Vector3(1.5f, 1.5f, 1.0f);
        [Header("UI Controls")]
        [SerializeField] private ScrollRect _scrollRect;
        [SerializeField] private Button _backButton;
        [SerializeField] private Button _forwardButton;
        [Header("Animation")]
        [SerializeField] private float _scrollAnimDuration = 0.3f;
        [SerializeField] private float _selectCardAnimDuration = 0.4f;
        [SerializeField] private float _deselectCardAnimDuration = 0.4f;

        private float _scrollBarPosition;
        private bool _isLastCard;
        /// <summary>
        /// Index into both the collection and _cardsBehaviour, or NoCardsIndex when nothing is
        /// shown.
        /// </summary>
        private int _focusCardIndex = NoCardsIndex;
        private bool _isFirstCard = true;

        public int FocusCardIndex
        {
            get => _focusCardIndex;
            // Setting the index also sets the button states. With 5 cards, index 4 is the last and
            // index 0 the first; with 1 card, index 0 is both, so both buttons are disabled.
            set
            {
                _focusCardIndex = value;
                IsFirstCard = value < 1;
                IsLastCard = value > _cardsCount - 2;
            }
        }

        public bool IsFirstCard
        {
            get => _isFirstCard;
            set
            {
                _isFirstCard = value;
                _backButton.interactable = !value;
            }
        }
        public bool IsLastCard
        {
            get => _isLastCard;
            set
            {
                _isLastCard = value;
                _forwardButton.interactable = !value;
            }
        }
        
        protected UiData.Collection<UI.Cards.SelectedCardContext> Cards
        {
            get => _cards;
            // A null collection gives a count of NoCardsIndex, so the count tests below treat it
            // like an empty one.
            set
            {
                _cards = value;
                _cardsCount = value?.Count ?? NoCardsIndex;
            }
        }

        private UiData.Collection<UI.Cards.SelectedCardContext> _cards;
        private List<CardBehaviour> _cardsBehaviour;
        private CardBehaviour _focusCard;
        private Scrollbar _scrollbar;

        private Tweener _sctollTweener;
        private int _cardsCount;
        private int _cardsSpawned;

        /// <summary>
        /// Scrollbar value of the focused card, which drag tracking compares against.
        /// </summary>
        private float _cardScrollPosition;
        /// <summary>
        /// Half of card 1's scroll position, used as the distance the scrollbar must move from the
        /// focused card before focus changes.
        /// </summary>
        private float _cardSeparatorPosition;

        private bool _isMovementByButtons;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            
            _scrollbar = _scrollRect.horizontalScrollbar;
            _cardsBehaviour = new List<CardBehaviour>();
            // The handler is static-event based, so OnDestroy must unsubscribe or the destroyed
            // manager would keep receiving collections.
            CustomizationScreen.SelectedItemSlotChanged += CollectionChanged;
        }

        private void OnDestroy()
        {
            CustomizationScreen.SelectedItemSlotChanged -= CollectionChanged;
        }

        private void CollectionChanged(UiData.Collection<UI.Cards.SelectedCardContext> cards)
        {
            // The old selection is cleared first, while _cards and _focusCard still point at the
            // previous collection.
            if (!ReferenceEquals(_cards, null) && _focusCard != null)
            {
                ResetAll();
            }

            Cards = cards;
            _spawner.Initialize(Cards);
            
            // The pool is prespawned before the width is recalculated and before any position is
            // read, because positions depend on the current spawned count.
            InitializeCardsBehaviour();
            RecalculateContentWidth();

            FocusCardIndex = _cardsCount > 0 ? _cards.SelectedIndex : NoCardsIndex;
            if (FocusCardIndex == NoCardsIndex) return;
            SpawnCardsTo(FocusCardIndex);
            _cards?.SelectItem(FocusCardIndex);
            // _focusCard is set before SelectCard so that its deselect step acts on a real
            // behaviour rather than on null.
            _focusCard = _cardsBehaviour[FocusCardIndex];
            SelectCard(FocusCardIndex);
            ScrollTo(FocusCardIndex);
        }

        private void ResetAll()
        {
            _cards.SelectedItem.Selected = false;
            _focusCard.Deselect();
            _cardsBehaviour.Clear();
            ResetCards();
            // Cards is reassigned right after the reset, so this count is overwritten at once by
            // the new collection's count.
            FocusCardIndex = _cardsCount = NoCardsIndex;
            _scrollbar.value = 0;
            _cardScrollPosition = _cardSeparatorPosition = 0f;
            _focusCard = null;
        }

        private void InitializeCardsBehaviour()
        {
            var poolOfCards = _spawner.Prespawn<CardBehaviour>();
            foreach (var item in poolOfCards)
            {
                _cardsBehaviour.Add(item);
                item.Deselect();
            }
            AddClickListeners();
            // The separator depends on card 1's position, so it is recomputed here and after each
            // later spawn.
            _cardSeparatorPosition = GetCardPosition(1) / 2;
        }

        private void RecalculateContentWidth()
        {
            _cardsViewWidthConverter.CalculateWidth();
        }

        private void ResetCards()
        {
            foreach (var card in _cardsBehaviour)
            {
                card.RemoveClickListeners();
            }
        }
        
        private void AddClickListeners()
        {
            for (var i = 0; i < _cardsBehaviour.Count; i++)
            {
                // Copying into a local gives each closure its own index instead of the loop
                // variable's final value.
                var cardIndex = i;
                _cardsBehaviour[i].AddClickListener(delegate
                {
                    CardClick(cardIndex);
                });
            }
        }

        /// <summary>
        /// Clicking a card left or right of focus moves one step only, not straight to that card;
        /// clicking the focused card opens its detail popup.
        /// </summary>
        public void CardClick(int cardIndex)
        {
            if (cardIndex < _focusCardIndex)
            {
                MoveBack();

                return;
            }

            if (cardIndex > _focusCardIndex)
            {
                MoveForward();

                return;
            }

            _customizationScreen.ShowDetailedCardPopup();
        }

        /// <summary>
        /// Drag tracking is skipped while a button-driven tween runs, so the tween's own scrollbar
        /// updates do not shift focus. For example, with focus at 0.5 and a separator of 0.1, a
        /// value below 0.4 moves focus back by one card. Only one step is taken per call.
        /// </summary>
        public void UpdateFocusCardPosition()
        {
            if (_isMovementByButtons || _cards == null)
            {
                return;
            }

            _scrollBarPosition = _scrollbar.value;
            
            if (!IsFirstCard && _scrollBarPosition < _cardScrollPosition - _cardSeparatorPosition)
            {
                ManualScroll(--FocusCardIndex);
            }
            else if (!IsLastCard && _scrollBarPosition > _cardScrollPosition + _cardSeparatorPosition)
            {
                ManualScroll(++FocusCardIndex);
            }
        }

        private void ManualScroll(int cardIndex)
        {
            // The stored scroll target moves with focus, so the next threshold test is measured
            // from the new card.
            _cardScrollPosition = GetCardPosition(cardIndex);
            
            SelectCard(FocusCardIndex);
        }

        /// <summary>
        /// When a drag ends, the strip snaps to the focused card. This is skipped for one card, no
        /// cards or a null collection.
        /// </summary>
        public void EndManualScrolling()
        {
            if (_cardsCount <= 1) return;

            ScrollTo(FocusCardIndex);
        }

        public void MoveBack()
        {
            if (_isFirstCard) return;

            // The pre-decrement goes through the FocusCardIndex setter, which also updates both
            // buttons.
            Move(--FocusCardIndex);
        }

        public void MoveForward()
        {
            if (_isLastCard) return;

            Move(++FocusCardIndex);
        }

        public void WarpTo(int newCardIndex)
        {
            FocusCardIndex = newCardIndex;
            _focusCard = _cardsBehaviour[FirstCardIndex];
            SelectCard(newCardIndex);
            ScrollTo(newCardIndex);
        }

        private void Move(int newCardIndex)
        {
            // The flag is cleared in the tween's OnComplete, inside ScrollTo.
            _isMovementByButtons = true;
            SelectCard(newCardIndex);
            ScrollTo(newCardIndex);
        }

        private void SelectCard(int newCardIndex)
        {
            // Spawning one past the target means the neighbour needed for the next forward step
            // already exists.
            SpawnCardsTo(newCardIndex + 1);

            if (_cards.SelectedItem != null)
            {
                _focusCard.DeselectAnim(_deselectCardAnimDuration);
                _cards.SelectedItem.Selected = false;
            }

            // SelectedIndex is compared with FocusCardIndex; every caller sets FocusCardIndex to
            // newCardIndex beforehand.
            if (_cards.SelectedIndex != FocusCardIndex)
            {
                _cards.SelectItem(newCardIndex);
            }

            var selectedCard = _cards.SelectedItem;
            selectedCard.SelectedCardModel.RecalculateStats();
            selectedCard.Selected = true;
            _focusCard = _cardsBehaviour[newCardIndex];
            _focusCard.Select(_selectedCardScale, _selectCardAnimDuration);

            _customizationScreen.TryOnSelectedCard();
        }

        private void SpawnCardsTo(int newCardIndex)
        {
            // This spawns from the current count up to the index inclusive. With 3 behaviours and
            // index 4, cards 3 and 4 are spawned, unless the spawner reports full first.
            for (var i = _cardsBehaviour.Count; i <= newCardIndex; i++)
            {
                if (_spawner.IsFull)
                {
                    return;
                }

                SpawnNextCard();
            }
        }

        private void SpawnNextCard()
        {
            var card = _spawner.SpawnNext<CardBehaviour>();
            _cardsBehaviour.Add(card);
            var cardIndex = _cardsBehaviour.Count - 1;
            card.Deselect();
            card.AddClickListener(delegate { CardClick(cardIndex); });
            _cardSeparatorPosition = GetCardPosition(1) / 2;
        }

        private void ScrollTo(int cardIndex)
        {
            _cardScrollPosition = GetCardPosition(cardIndex);
            // Kill(false) stops the old tween without completing it, so its OnComplete does not
            // run; the new tween clears the flag instead.
            if (_sctollTweener != null)
            {
                _sctollTweener.Kill(false);
            }

            _sctollTweener = DOTween
                .To(() => _scrollbar.value, scrollPos => { _scrollbar.value = scrollPos; }, _cardScrollPosition,
                    _scrollAnimDuration)
                .OnComplete(() => { _isMovementByButtons = false; }).SetEase(Ease.OutQuad);
        }

        private float GetCardPosition(int cardIndex)
        {
            // The result depends on how many cards are spawned now, which is why cached positions
            // are refreshed after spawning.
            return _cardsViewWidthConverter.GetWidth(cardIndex, _cardsBehaviour.Count);
        }
    }
}
