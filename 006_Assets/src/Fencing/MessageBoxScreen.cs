/*
 * Shows popup message boxes through the injected Gui and drives them by taps and bound button
 * methods. The static Show helpers resolve Gui from ContainerHolder and open a prefab as a popup.
 * They then fill it through Setup or a subclass method. Setup injects dependencies, localizes the
 * texts into the context object bng and stores the callbacks. Tap and button handlers hide the
 * screen only while IsAutoHide holds, which combines a settable flag, a timed toggle and a block
 * that animation events raise while an animation plays. MessageBoxTowerEvent swaps in its own
 * typed context and takes dismissal only through its bound Continue method.
 */
using System;
using System.Collections;
using DarkTonic.MasterAudio;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UI;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.EventSystems;
using Debug = UnityEngine.Debug;
using Random = System.Random;

namespace Fencing
{
    /// <summary>
    /// Pointer-down events on this object go to OnPointerDown, and the context made in Awake is set
    /// on the UIRootContext of the same object.
    /// </summary>
    public class MessageBoxScreen : MonoBehaviour, IPointerDownHandler
    {
        /// <summary>
        /// Filled by ContainerHolder.Container.BuildUp. In this class that call is made only in
        /// Setup, so handlers that use Gui depend on Setup, or a subclass, having run it.
        /// </summary>
        [Dependency]
        protected Gui Gui;

        [Dependency]
        protected LocalizationData Localization;

        [SerializeField]
        private string _enableSound;

        [SerializeField]
        private UiData.UiTmpBinding _animatedText;

        [SerializeField]
        private UiData.UiTmpBinding _animatedCaptionText;

        /// <summary>
        /// Raised from OnDisable with this screen. It starts with an empty handler, so it can be
        /// raised without a null check.
        /// </summary>
        public event Action<MessageBoxScreen> OnHide = t => { };

        private Animation _animation;
        protected MessageBoxContext bng;

        private bool _isAutoHide;
        /// <summary>
        /// Set by animation events. It counts only while the Animation component is playing, as
        /// IsHideBlockedByAnim checks.
        /// </summary>
        private bool _isHideBlockedByAnim;


        /// <summary>
        /// The callbacks start as no-ops, but Setup may replace them with null, which each handler
        /// checks for.
        /// </summary>
        private Action _onPressA = () => { };
        private Action _onPressB = () => { };
        protected Action _onTapAnywhere = () => { };

        protected virtual void Awake()
        {
            // Auto-hide is on by default. ShowError and SetAutoHide turn it off afterwards.
            IsAutoHide = true;
            // CreateContext is virtual, so a subclass override runs here before the context is
            // handed to UIRootContext.
            CreateContext();
            GetComponent<UIRootContext>().SetContext(bng);
            _animation = GetComponent<Animation>();
            if (_animation != null && _animation.playAutomatically)
            {
                // If the auto-played clip carries a block event, the block is raised now instead
                // of when the event fires. Taps made before the event's time are then already
                // ignored.
                AnimationClip clip = _animation.clip;
                foreach (AnimationEvent animationEvent in clip.events)
                {
                    if (animationEvent.functionName == nameof(OnAnimEventBlockAutoHide))
                    {
                        OnAnimEventBlockAutoHide();
                    }
                }
            }
        }

        protected virtual void OnEnable()
        {
            // The coroutine is started by name. Unity stops it if the object is deactivated before
            // it resumes.
            StartCoroutine(nameof(PlaySound));
            
            
        }

        IEnumerator PlaySound()
        {
            // Playing after the frame ends lets the check below see whether the screen is still
            // active. An empty sound name plays nothing.
            yield return new WaitForEndOfFrame();
            if (!string.IsNullOrEmpty(_enableSound) && gameObject.activeSelf)
                MasterAudio.PlaySound(_enableSound);
        }

        protected virtual void Start()
        {
        }

        protected virtual void OnDestroy()
        {
        }


        protected void OnDisable()
        {
            // Fires on every disable, not only when a button closes the screen.
            OnHide(this);
        }

        protected virtual void CreateContext()
        {
            // Base context. MessageBoxTowerEvent overrides this to store a typed context in both
            // bng and its own field.
            bng = new MessageBoxContext(this);
        }

        /// <summary>
        /// Injects dependencies, then writes localized texts into bng and stores the callbacks.
        /// With localizeDesc false the description is shown as given. A null tapAnywhereAction
        /// makes the base OnPointerDown ignore taps entirely.
        /// </summary>
        public void Setup(string caption, string description, string buttonALabel, string buttonBLabel, Action buttonAAction, Action buttonBAction, Action tapAnywhereAction, bool localizeDesc = true)
        {
            // Must come first, because Localization below is one of the injected fields.
            ContainerHolder.Container.BuildUp(this);

            bng.Caption = Localization.Get(caption);
            bng.Description = localizeDesc ? Localization.Get(description) : description;
            bng.ButtonA = Localization.Get(buttonALabel);
            bng.ButtonB = Localization.Get(buttonBLabel);
            _onPressA = buttonAAction;
            _onPressB = buttonBAction;
            _onTapAnywhere = tapAnywhereAction;
        }

        /// <summary>
        /// Passes null for the tap callback, so the base OnPointerDown ignores taps on a box set up
        /// this way.
        /// </summary>
        public void Setup(string caption, string description, string buttonALabel, string buttonBLabel, Action buttonAAction, Action buttonBAction = null)
        {
            Setup(caption, description, buttonALabel, buttonBLabel, buttonAAction, buttonBAction, null);
        }

        /// <summary>
        /// Formats the localized template with the parameters: a template "Won {0} of {1}" with 3
        /// and 5 gives "Won 3 of 5". Call it after Setup, which injects Localization and would
        /// otherwise overwrite the caption.
        /// </summary>
        public void SetComplexCaption(string caption, params object[] parameters)
        {
            bng.Caption = string.Format(Localization.Get(caption), parameters);
        }

        /// <summary>
        /// Works like SetComplexCaption but for the description. The first parameter holds the
        /// description's key.
        /// </summary>
        public void SetComplexDescription(string caption, params object[] parameters)
        {
            bng.Description = string.Format(Localization.Get(caption), parameters);
        }

        /// <summary>
        /// Called by animation events and from Awake. The block lapses on its own once the
        /// animation stops playing.
        /// </summary>
        public virtual void OnAnimEventBlockAutoHide()
        {
            _isHideBlockedByAnim = true;
        }

        public virtual void OnAnimEventUnblockAutoHide()
        {
            _isHideBlockedByAnim = false;
        }

        /// <summary>
        /// Base boxes report false, and subclasses may override this.
        /// </summary>
        public virtual bool CanBeCancelled
        {
            get { return false; }
        }

        public bool IsAutoHide
        {
            // Suppose the flag is true but an animation is playing with the block raised. This
            // getter then gives false, so buttons do not hide the box.
            get => _isAutoHide && !IsHideBlockedByAnim;
            set => _isAutoHide = value;
        }

        public bool IsHideBlockedByAnim
        {
            get
            {
                // A raised block with no playing animation counts as unblocked. A clip that ends
                // without an unblock event therefore leaves nothing stuck.
                bool hasAnimation = _animation != null && _animation.isPlaying;
                return hasAnimation && _isHideBlockedByAnim;
            }
        }

        /// <summary>
        /// With a positive delay the flag flips after that many unscaled seconds.
        /// SetAutoHide(false, 2f) keeps the box open for 2 seconds, then lets it hide.
        /// </summary>
        public void SetAutoHide(bool isAutoHide, float delayToInvert = 0f)
        {
            IsAutoHide = isAutoHide;

            if (delayToInvert > 0f)
                StartCoroutine(InvertAutoHideDelay(delayToInvert));
        }

        private IEnumerator InvertAutoHideDelay(float delay)
        {
            float timer = delay;

            while (timer > 0f)
            {
                // Counts down in real time, so the timer keeps running when Time.timeScale is 0.
                timer -= Time.unscaledDeltaTime;
                yield return null;
            }

            // Inverts the value read through the getter, which includes the animation block. If
            // the block is active at this moment, the getter reads false and the flag becomes
            // true.
            IsAutoHide = !IsAutoHide;
        }

        /// <summary>
        /// Opens the given prefab as a popup with empty texts. The caller fills it, for example
        /// with Setup.
        /// </summary>
        public static MessageBoxScreen Show(string prefab = "MessageBoxScreen")
        {
            MessageBoxScreen screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxScreen>(prefab,
                GuiScreenType.Popup);
            // Moves it last among its siblings so it is drawn above the earlier ones.
            screen.transform.SetAsLastSibling();
            return screen;
        }
        public static MessageBoxScreen ShowExit(string prefab = "ExitGameScreen")
        {
            MessageBoxScreen screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxScreen>(prefab,
                GuiScreenType.Popup);
            screen.transform.SetAsLastSibling();
            return screen;
        }

        /// <summary>
        /// Opens the event prefab and returns it unfilled.
        /// </summary>
        public static MessageBoxEventScreen ShowSetCoachHit()
        {
            MessageBoxEventScreen screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxEventScreen>("MessageBoxEventScreen",
                GuiScreenType.Popup);
            return screen;
        }



        /// <summary>
        /// Logs the event id to stats before showing, then fills the event screen. A positive
        /// forceDalay holds auto-hide off for that many seconds.
        /// </summary>
        public static void ShowMessageEvent(IFencingStats fencingStats, MessageEventDef messageEventDef, Action tapAction = null, float forceDalay = 0f)
        {
            fencingStats.LogEventMessage(messageEventDef.Id);
            
            MessageBoxEventScreen screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxEventScreen>("MessageBoxEventScreen",
                GuiScreenType.Popup);

            if (forceDalay > 0f)
            {
                screen.SetAutoHide(false, forceDalay);
            }

            // A null callback is replaced by a no-op before it is handed on.
            if (tapAction == null)
                tapAction = () => { };

            screen.SetMessageEvent(messageEventDef, tapAction);
        }

        public static MessageBoxEventScreen ShowMessageEventNotification(MessageEventDef messageEventDef)
        {


            MessageBoxEventScreen screen = ContainerHolder.Container.Resolve<Gui>().Show<MessageBoxEventScreen>("MessageBoxEventScreen",
                GuiScreenType.Popup);

           
            return screen;
        }

        /// <summary>
        /// Works like Show but with auto-hide off, so taps and buttons still run their callbacks
        /// without hiding the box. The caller must hide it.
        /// </summary>
        public static MessageBoxScreen ShowError(string prefab = "MessageBoxScreen")
        {
            MessageBoxScreen screen = Show(prefab);
            screen.IsAutoHide = false;
            return screen;
        }
        public static MessageBoxScreen Show(string caption, string description,
            string buttonALabel, string buttonBLabel, Action buttonAAction,
            Action buttonBAction, Action tapAnywhereAction,
            string prefab = "MessageBoxScreen")
        {
            // The default prefab is swapped for the big one when the localized description is
            // longer than 80 characters. For example, 120 characters picks MessageBoxScreenBig
            // while exactly 80 keeps the default. A prefab the caller names is never swapped.
            if (prefab == "MessageBoxScreen"
                && ContainerHolder.Container.Resolve<LocalizationData>().Get(description).Length > 80)
                prefab = "MessageBoxScreenBig";

            MessageBoxScreen screen = ContainerHolder.Container.Resolve<Gui>()
                .Show<MessageBoxScreen>(prefab, GuiScreenType.Popup);
            // Setup localizes the texts again, this time through the screen's own injected
            // instance.
            screen.Setup(caption, description, buttonALabel, buttonBLabel, buttonAAction, buttonBAction, tapAnywhereAction);

            return screen;
        }

        /// <summary>
        /// Fills the tower screen's context and returns it typed as the base class.
        /// </summary>
        public static MessageBoxScreen ShowMkTowerEvent(ButtonType buttonType, BackgroundType backgroundType)
        {
            MessageBoxTowerEvent screen = ContainerHolder.Container.Resolve<Gui>()
                .Show<MessageBoxTowerEvent>("MessageBoxTowerEvent", GuiScreenType.Popup);
            screen.FillContext(buttonType, backgroundType);
            return screen;
        }

        public static MessageBoxScreen ShowCoachHit(string caption, string description, Action tapAnywhereAction, string prefab = "MessageBoxEventScreen")
        {
            MessageBoxEventScreen screen = ContainerHolder.Container.Resolve<Gui>()
                .Show<MessageBoxEventScreen>(prefab, GuiScreenType.Popup);
            // SetCoachHit takes the description before the caption. IsFencer is cleared after it
            // runs.
            screen.SetCoachHit(description, caption, tapAnywhereAction);
            screen.GetViewModel.IsFencer = false;

            return screen;
        }

        public static MessageBoxScreen ShowManager(string caption, string description, Action tap, string prefab = "MessageBoxEventScreen")
        {
            MessageBoxEventScreen screen = ContainerHolder.Container.Resolve<Gui>()
                .Show<MessageBoxEventScreen>(prefab, GuiScreenType.Popup);
            screen.SetManager(caption, description, tap);
            return screen;
        }

        public static MessageBoxScreen ShowError(string caption, string description,
            string buttonALabel, string buttonBLabel, Action buttonAAction,
            Action buttonBAction, Action tapAnywhereAction,
            string prefab = "MessageBoxScreen")
        {
            MessageBoxScreen screen = Show(caption, description, buttonALabel, buttonBLabel, buttonAAction,
                buttonBAction, tapAnywhereAction, prefab);
            // Set after Show, so the error box stays open until the caller hides it.
            screen.IsAutoHide = false;
            return screen;
        }

        public static MessageBoxScreen Show(string caption, string description,
            string buttonALabel, string buttonBLabel, Action buttonAAction, Action buttonBAction = null)
        {
            return Show(caption, description, buttonALabel, buttonBLabel, buttonAAction, buttonBAction, null);
        }

        /// <summary>
        /// Short form: labels and the A callback are optional, and no B or tap callback is passed.
        /// </summary>
        public static MessageBoxScreen ShowError(string caption, string description,
            string buttonALabel = null, string buttonBLabel = null, Action buttonAAction = null)
        {
            return ShowError(caption, description, buttonALabel, buttonBLabel, buttonAAction, null, null);
        }

        /// <summary>
        /// On success it shows a confirm question with the success callbacks. Otherwise it shows a
        /// warning with the fail callbacks, and button A gets the to_shop label only when
        /// showToShop is true, else a null label.
        /// </summary>
        public static MessageBoxScreen ShowPurchaseConform(bool success, Action buttonAActionSuccess, Action buttonBActionSuccess,
                                                            Action buttonAActionFail = null, Action buttonBActionFail = null,
                                                            Action tapAnyWhereAction = null, bool showToShop = true,
                                                            string prefab = "MessageBoxScreen")
        {
            Gui _gui = ContainerHolder.Container.Resolve<Gui>();
            MessageBoxScreen msgBox = Show("MessageBoxScreen");

            // The default tap callback hides this box through Gui. It captures msgBox, so it
            // targets this instance.
            if (tapAnyWhereAction == null)
                tapAnyWhereAction = () => { _gui.Hide(msgBox.gameObject); };

            if (success)
                msgBox.Setup("conform_buy_caps", "conform_question", "conform_cpas", "cancel_caps", buttonAActionSuccess, buttonBActionSuccess, tapAnyWhereAction);
            else
                msgBox.Setup("warning", "shop_lake_money", showToShop ? "to_shop" : null, "cancel_caps", buttonAActionFail, buttonBActionFail, tapAnyWhereAction);

            msgBox.IsAutoHide = true;
            return msgBox;
        }


        /// <summary>
        /// Order matters. A missing tap callback or an active animation block ignores the tap. A
        /// tap while text is still animating only finishes the text. Otherwise the box hides if
        /// auto-hide is on, and the callback runs either way.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData)
        {
            if (_onTapAnywhere == null || IsHideBlockedByAnim)
                return;

            if (TrySkipTextAnimation())
                return;

            if (IsAutoHide)
                Gui.Hide(gameObject);

            _onTapAnywhere();
        }

        /// <summary>
        /// Finishes both animated texts at once and reports whether either was still animating.
        /// Unassigned bindings count as not animating.
        /// </summary>
        protected bool TrySkipTextAnimation()
        {
            bool canSkipCaption = _animatedCaptionText != null && _animatedCaptionText.IsAnimated;
            bool canSkipText = _animatedText != null && _animatedText.IsAnimated;

            if (canSkipCaption)
                _animatedCaptionText.Skip();

            if (canSkipText)
                _animatedText.Skip();

            return canSkipCaption || canSkipText;
        }

        /// <summary>
        /// Hides before running the callback. The callback runs even when auto-hide keeps the box
        /// open.
        /// </summary>
        [BindableMethod]
        public virtual void OnPressA()
        {
            if (IsAutoHide)
                Gui.Hide(gameObject);

            if (_onPressA != null)
                _onPressA();
        }

        /// <summary>
        /// Same as OnPressA, using the B callback.
        /// </summary>
        [BindableMethod]
        public virtual void OnPressB()
        {
            if (IsAutoHide)
                Gui.Hide(gameObject);

            if (_onPressB != null)
                _onPressB();
        }

        /// <summary>
        /// Uses Gui.Close rather than Hide, and does nothing while auto-hide is off.
        /// </summary>
        [BindableMethod]
        public void Close()
        {
            if (IsAutoHide)
                Gui.Close(gameObject);
        }
    }
    /// <summary>
    /// Tower event popup whose taps on the object do nothing, so dismissal goes through the bound
    /// Continue method.
    /// </summary>
    public class MessageBoxTowerEvent : MessageBoxScreen
    {
        /// <summary>
        /// Filled by the BuildUp call in Awake.
        /// </summary>
        [Dependency]

        private LocalizationData _localizationData;
        private MessageBoxTowerEventContext _viewModel;

        protected override void Awake()
        {
            // base.Awake calls the CreateContext override, so _viewModel is set before FillContext
            // can run.
            base.Awake();

            ContainerHolder.Container.BuildUp(this);
        }

        /// <summary>
        /// Empty override, so tapping the popup does nothing.
        /// </summary>
        public override void OnPointerDown(PointerEventData eventData)
        {
        }

        protected override void CreateContext()
        {
            // One object serves as both the base context and the typed view model.
            bng = _viewModel = new MessageBoxTowerEventContext(this);
        }

        public void FillContext(ButtonType buttonType, BackgroundType backgroundType)
        {
            // Stores the button enum as its int value and the background as its enum name. Expert
            // mode opens only for EndMode.
            _viewModel.ButtonType = (int) buttonType;
            _viewModel.BackgroundType = backgroundType.ToString();
            _viewModel.IsOpenExpertMode = backgroundType == BackgroundType.EndMode;
        }

        [BindableMethod]
        public void Continue()
        {
            // Same gating as the base tap handler, except the tap callback runs only when the
            // popup actually hides.
            if(IsHideBlockedByAnim)
                return;
        
            if(TrySkipTextAnimation())
                return;
        
            if(IsAutoHide)
            {
                Gui.Hide(gameObject);
                _onTapAnywhere?.Invoke();
            }
        }
    }

    /// <summary>
    /// Context that adds a button type, a background name and an expert-mode flag. Each plain
    /// property reads and writes its Property object.
    /// </summary>
    public class MessageBoxTowerEventContext : MessageBoxContext
    {
        private readonly Property<int> _privateButtonTypeProperty = new Property<int>();
        private readonly Property<string> _privateBackgroundTypeProperty = new Property<string>();
        public Property<bool> IsOpenExpertModeProperty = new Property<bool>();

        public MessageBoxTowerEventContext(object model) : base(model)
        {
        }

        public Property<int> ButtonTypeProperty => _privateButtonTypeProperty;

        public int ButtonType
        {
            get { return ButtonTypeProperty.GetValue(); }
            set { ButtonTypeProperty.SetValue(value); }
        }

        public Property<string> BackgroundTypeProperty => _privateBackgroundTypeProperty;

        public string BackgroundType
        {
            get { return BackgroundTypeProperty.GetValue(); }
            set { BackgroundTypeProperty.SetValue(value); }
        }

        public bool IsOpenExpertMode
        {
            get => IsOpenExpertModeProperty.GetValue();
            set => IsOpenExpertModeProperty.SetValue(value);
        }
    }
}
