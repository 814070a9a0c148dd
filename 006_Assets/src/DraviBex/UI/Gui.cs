using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DraviBex.UI
{
    /// <summary>
    /// The screen manager. A screen is built once from its prefab in Resources (named after the screen, or
    /// the name given) under MainCanvas, then shown over the others and hidden. Full screens and dialogs are
    /// kept in a history: GoBack hides the top one and returns to the one under it. Each IScreen on a screen's
    /// GameObject is told its ScreenEvents, and OnScreenEvent / OnChangeScreen tell everyone else.
    /// </summary>
    public class Gui : MonoBehaviour
    {
        private class HistoryEntry
        {
            public Component Screen;
            public bool Shortcut;
        }

        public Canvas MainCanvas;
        public Canvas PlayerStatCanvas;

        public event Action<GameObject, ScreenEvent> OnScreenEvent;
        public event Action<Component, Component> OnChangeScreen;

        private readonly Dictionary<string, Component> _screens = new Dictionary<string, Component>();
        private readonly Dictionary<Component, GuiScreenType> _screenTypes = new Dictionary<Component, GuiScreenType>();
        private readonly List<HistoryEntry> _history = new List<HistoryEntry>();
        private Type _focusedScreen;

        /// <summary>The full screen or dialog on top of the history (layers never are).</summary>
        public Component TopScreen
        {
            get { return _history.Count == 0 ? null : _history[_history.Count - 1].Screen; }
        }

        public bool CanGoBack
        {
            get { return _history.Count > 1; }
        }

        public bool AnyVisibleDialog
        {
            get { return _history.Any(e => _screenTypes[e.Screen] == GuiScreenType.Popup && e.Screen.gameObject.activeSelf); }
        }

        private void Awake()
        {
            if (MainCanvas == null)
                MainCanvas = CreateCanvas("MainCanvas");
            if (PlayerStatCanvas == null)
                PlayerStatCanvas = CreateCanvas("PlayerStatCanvas");
        }

        private Canvas CreateCanvas(string canvasName)
        {
            var go = new GameObject(canvasName);
            go.transform.SetParent(transform, false);
            var canvas = go.AddComponent<Canvas>();
            go.AddComponent<GraphicRaycaster>();
            return canvas;
        }

        private void Update()
        {
            // The back button goes to the top screen when it handles going back itself.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                var returnable = TopScreen as IReturnable;
                if (returnable != null)
                    returnable.GoBack();
            }
        }

        /// <param name="animate">Play the screen's "Show" animator state.</param>
        /// <param name="hidePrevious">Hide the full screen that the new one replaces, the last Screen in the history, not a popup over it
        /// (it stays in the history; GoBack shows it again).</param>
        /// <param name="shortcut">The screen is reached by a shortcut: ClearRepeatingShortcutsInStack may drop it from the history.</param>
        public T Show<T>(GuiScreenType screenType = GuiScreenType.Screen, bool animate = true, bool hidePrevious = false,
                         bool shortcut = false) where T : Component
        {
            return (T)ShowScreen(typeof(T), typeof(T).Name, screenType, animate, hidePrevious, shortcut);
        }

        public T Show<T>(string prefabName, GuiScreenType screenType) where T : Component
        {
            return (T)ShowScreen(typeof(T), prefabName, screenType, true, false, false);
        }

        public Component Show(Type type, GuiScreenType screenType, bool animate = true, bool hidePrevious = false)
        {
            return ShowScreen(type, type.Name, screenType, animate, hidePrevious, false);
        }

        /// <summary>The screen of this type if it was built, else null.</summary>
        public T Get<T>() where T : Component
        {
            return _screens.Values.OfType<T>().FirstOrDefault();
        }

        public void Hide(GameObject screen)
        {
            HideScreen(FindScreen(screen), true);
        }

        /// <param name="goBack">Return to the screen under this one when this one was on top.</param>
        public void Hide<T>(bool goBack = true) where T : Component
        {
            HideScreen(Get<T>(), goBack);
        }

        public void Close(GameObject screen)
        {
            CloseScreen(FindScreen(screen));
        }

        public void Close<T>() where T : Component
        {
            CloseScreen(Get<T>());
        }

        /// <summary>Hides the top screen and returns to the one under it.</summary>
        public void GoBack()
        {
            if (TopScreen != null)
                HideScreen(TopScreen, true);
        }

        /// <summary>
        /// Drops from the history the shortcut screens between the last shortcut taken (it stays, with the screens
        /// it showed above it) and the last of the named screens under it, so going back from a chain of shortcuts
        /// returns to that named screen.
        /// </summary>
        public void ClearRepeatingShortcutsInStack(string[] screenNames)
        {
            var lastShortcut = _history.FindLastIndex(e => e.Shortcut);
            if (lastShortcut < 1)
                return;
            var rootIndex = _history.FindLastIndex(lastShortcut - 1, e => screenNames.Contains(e.Screen.GetType().Name));
            for (var i = lastShortcut - 1; i > rootIndex; i--)
            {
                var entry = _history[i];
                if (!entry.Shortcut)
                    continue;
                _history.RemoveAt(i);
                if (entry.Screen.gameObject.activeSelf)
                    SetHidden(entry.Screen);
            }
        }

        /// <summary>Destroys the battle result overlays that are built and no longer shown.</summary>
        public void ClearSemiBattleScreenIfExists()
        {
            var hidden = _screenTypes.Where(p => p.Value == GuiScreenType.Semi && !p.Key.gameObject.activeSelf)
                                     .Select(p => p.Key).ToList();
            foreach (var screen in hidden)
                CloseScreen(screen);
        }

        /// <summary>Only the screen of this type takes input until ResetFocusScreen.</summary>
        public void FocusScreen<T>() where T : Component
        {
            _focusedScreen = typeof(T);
            UpdateFocus();
        }

        public void ResetFocusScreen()
        {
            _focusedScreen = null;
            UpdateFocus();
        }

        private void UpdateFocus()
        {
            foreach (var screen in _screens.Values.Where(s => s.gameObject.activeSelf))
            {
                var canvasGroup = screen.GetComponent<CanvasGroup>();
                if (canvasGroup != null)
                    canvasGroup.interactable = _focusedScreen == null || _focusedScreen.IsInstanceOfType(screen);
            }
        }

        private Component ShowScreen(Type type, string prefabName, GuiScreenType screenType, bool animate,
                                     bool hidePrevious, bool shortcut)
        {
            var previousTop = TopScreen;
            var screen = GetOrBuild(type, prefabName);
            _screenTypes[screen] = screenType;
            _history.RemoveAll(e => e.Screen == screen);

            var previous = _history.LastOrDefault(e => _screenTypes[e.Screen] == GuiScreenType.Screen);
            if (hidePrevious && previous != null && previous.Screen.gameObject.activeSelf)
                SetHidden(previous.Screen);
            if (screenType != GuiScreenType.Exclusive)
                _history.Add(new HistoryEntry {Screen = screen, Shortcut = shortcut});

            SetShown(screen, animate, false);
            RaiseChangeScreen(previousTop);
            return screen;
        }

        private Component GetOrBuild(Type type, string prefabName)
        {
            Component screen;
            if (_screens.TryGetValue(prefabName, out screen) && screen != null)
                return screen;

            var prefab = Resources.Load<GameObject>(prefabName);
            var go = prefab != null ? Instantiate(prefab, MainCanvas.transform) : new GameObject();
            go.name = prefabName;
            if (prefab == null)
                go.transform.SetParent(MainCanvas.transform, false);
            // The prefab holds the screen script it is named after (the "MessageBoxEventScreen" shown as a MessageBoxScreen).
            var screenType = type.Assembly.GetTypes().FirstOrDefault(t => t.Name == prefabName && type.IsAssignableFrom(t)) ?? type;
            screen = go.GetComponent(screenType) ?? go.AddComponent(screenType);
            _screens[prefabName] = screen;
            _screenTypes[screen] = GuiScreenType.Screen;
            go.SetActive(false);
            Send(screen, ScreenEvent.INITIALIZE);
            return screen;
        }

        private void HideScreen(Component screen, bool goBack)
        {
            if (screen == null)
                return;
            var wasTop = TopScreen == screen;
            _history.RemoveAll(e => e.Screen == screen);
            if (screen.gameObject.activeSelf)
                SetHidden(screen);
            if (wasTop && goBack)
                ReturnToTop();
            RaiseChangeScreen(wasTop ? screen : TopScreen);
        }

        private void CloseScreen(Component screen)
        {
            if (screen == null)
                return;
            HideScreen(screen, true);
            Send(screen, ScreenEvent.DISPOSED);
            _screens.Remove(_screens.First(p => p.Value == screen).Key);
            _screenTypes.Remove(screen);
            Destroy(screen.gameObject);
        }

        // The screen now on top of the history is shown again if it was hidden, and told it is on top again.
        private void ReturnToTop()
        {
            var top = TopScreen;
            if (top == null)
                return;
            if (top.gameObject.activeSelf)
            {
                Send(top, ScreenEvent.RETURNING_TO_SCREEN);
                return;
            }
            SetShown(top, true, true);
        }

        private void SetShown(Component screen, bool animate, bool returning)
        {
            screen.gameObject.SetActive(true);
            Send(screen, ScreenEvent.Show);
            if (animate)
            {
                var animator = screen.GetComponent<Animator>();
                if (animator != null)
                    animator.CrossFade("Show", 0);
            }
            UpdateFocus();
            StartCoroutine(FinishShow(screen, returning));
        }

        // Shown comes a frame later, when the screen's Start has run.
        private IEnumerator FinishShow(Component screen, bool returning)
        {
            yield return null;
            if (screen == null || !screen.gameObject.activeSelf)
                yield break;
            Send(screen, ScreenEvent.Shown);
            if (returning)
                Send(screen, ScreenEvent.RETURNING_TO_SCREEN);
        }

        private void SetHidden(Component screen)
        {
            Send(screen, ScreenEvent.Hide);
            screen.gameObject.SetActive(false);
            Send(screen, ScreenEvent.Hidden);
        }

        private void Send(Component screen, ScreenEvent screenEvent)
        {
            foreach (var listener in screen.GetComponents<IScreen>())
                listener.OnScreenEvent(screenEvent);
            if (OnScreenEvent != null)
                OnScreenEvent(screen.gameObject, screenEvent);
        }

        private void RaiseChangeScreen(Component previousTop)
        {
            var top = TopScreen;
            if (top != null && top != previousTop && OnChangeScreen != null)
                OnChangeScreen(previousTop, top);
        }

        private Component FindScreen(GameObject go)
        {
            return _screens.Values.FirstOrDefault(s => s != null && s.gameObject == go);
        }
    }
}
