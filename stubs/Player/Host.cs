// Stand-in for the Unity player's part in the game (the host Unity is): it loads the start scene (the objects the
// scene file holds, their serialized references set, then all woken at once), builds what an arena scene holds
// when the game loads one, and runs the frames. It shows what the player would see: each screen change, each
// dialog's texts and the immediate-mode GUI's buttons; it taps a screen's button (or a list's row) as NData's and
// ZUI's bindings do, touches the screen, presses a GUI button and sends the game to the background and back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Assets.External.ZUI.Core;
using CameraTools.Sources;
using DraviBex.UI;
using Fencing;
using UiData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace UnityPlayer
{
    public class Host
    {
        private readonly TextWriter _output;
        // The screens shown, the last shown at the end: where a tap lands first.
        private readonly List<GameObject> _shown = new List<GameObject>();
        // The immediate-mode GUI's buttons last shown.
        private string _buttons = "";

        public Host(TextWriter output)
        {
            _output = output;
        }

        public Gui Gui { get; private set; }

        public Initializer Initializer { get; private set; }

        public GameBBMediator Mediator { get; private set; }

        /// <summary>Loads the start scene: its objects wake (Awake) once all are there, the Initializer among them.</summary>
        public void LoadStartScene()
        {
            SceneManager.sceneLoaded += OnSceneLoaded;

            var eventSystem = SceneObject("EventSystem", "EventSystem");
            eventSystem.AddComponent<EventSystem>();
            var camera = SceneObject("Main Camera", "MainCamera");
            camera.AddComponent<Camera>();

            var gui = SceneObject("Gui", "Untagged");
            Gui = gui.AddComponent<Gui>();
            Gui.OnChangeScreen += OnChangeScreen;
            Gui.OnScreenEvent += OnScreenEvent;

            var mediator = SceneObject("GameBBMediator", "Untagged");
            Mediator = mediator.AddComponent<GameBBMediator>();
            SetSerializedField(mediator.AddComponent<GameBBMediatorFSMHolder>(), "_gameBbMediator", Mediator);

            var room = BuildSportsmenRoom();

            var training = SceneObject("TrainingBBMediator", "Untagged");
            SetSerializedField(training.AddComponent<TrainingBBMediator>(), "_cameraPrefab", Resources.Load<GameObject>("TrainingCamera"));

            var initializer = SceneObject("Initializer", "Initializer");
            Initializer = initializer.AddComponent<Initializer>();

            foreach (var go in new[] {eventSystem, camera, gui, mediator, room, training, initializer})
                go.SetActive(true);
        }

        /// <summary>
        /// The start scene's sportsmen room (where the menu and the VS screen show the two fencers), its prefab set:
        /// the preview room with its animator, the player's slot (whose preview turns the player) and the opponent's.
        /// Not awake until the scene is.
        /// </summary>
        public static GameObject BuildSportsmenRoom()
        {
            var room = SceneObject("SportsmenRoom", "Untagged");
            var previewRoom = new GameObject("PreviewRoom", typeof(Animator));
            previewRoom.SetActive(false);
            previewRoom.transform.SetParent(room.transform, false);
            new GameObject("PlayerSlot", typeof(ObjectPreview)).transform.SetParent(previewRoom.transform, false);
            new GameObject("OpponentSlot").transform.SetParent(previewRoom.transform, false);
            SetSerializedField(room.AddComponent<SportsmenRoom>(), "_previewRoomPrefab", previewRoom);
            return room;
        }

        /// <summary>Leaves the scene: every object is destroyed (as the player's process ends).</summary>
        public void Unload()
        {
            SceneManager.sceneLoaded -= OnSceneLoaded;
            foreach (var go in Object.FindObjectsOfType<GameObject>().Where(go => go.transform.parent == null))
                Object.DestroyImmediate(go);
        }

        /// <summary>True while the game is in the background: no frame runs then.</summary>
        public bool Away { get; private set; }

        /// <summary>Runs a frame; the immediate-mode GUI's buttons (the debug build's menu) are shown when they change.</summary>
        public void RunFrame()
        {
            PlayerLoop.RunFrame();
            var buttons = string.Join(" | ", GUILayout.Buttons);
            if (buttons != _buttons)
                _output.WriteLine("gui: " + buttons);
            _buttons = buttons;
        }

        /// <summary>The game goes to the background (it loses the focus, then pauses) or comes back.</summary>
        public void Pause(bool away)
        {
            if (away == Away)
                return;
            Away = away;
            if (away)
                PlayerLoop.Focus(false);
            PlayerLoop.Pause(away);
            if (!away)
                PlayerLoop.Focus(true);
        }

        /// <summary>Presses the immediate-mode GUI's button with that text in the next frame; false when none shows.</summary>
        public bool Click(string text)
        {
            if (!GUILayout.Buttons.Contains(text))
                return false;
            GUILayout.Click(text);
            return true;
        }

        /// <summary>
        /// Taps a button bound to the [BindableMethod] at the path on a shown screen's bound model (an NData context or
        /// a ZUI view model): the last shown screen whose model has it. A number in the path is a row of the list
        /// before it: "Slots.2" touches that row (selects its item), "Slots.2.Buy" taps the row's button bound to the
        /// item's method. False when no screen has it.
        /// </summary>
        public bool Tap(string path)
        {
            foreach (var screen in ShownScreens())
            {
                var viewModel = screen.GetComponents<ViewModelBehaviour>().FirstOrDefault();
                if (viewModel != null ? Press(viewModel, path) : screen.GetComponents<UIDataContext>().Any() && Tap(screen.transform, path))
                    return true;
            }
            return false;
        }

        // Under an NData context: a row of the list that a number in the path names, as NData's items-source binding
        // lays the list out, or else the button bound to the path.
        private static bool Tap(Transform owner, string path)
        {
            var steps = path.Split('.');
            var index = 0;
            var row = Array.FindIndex(steps, step => step.All(char.IsDigit) && int.TryParse(step, out index));
            if (row < 0)
                return Press(owner, path);
            var list = new GameObject(path, typeof(RectTransform)).AddComponent<UIItemsSourceBinding>();
            list.transform.SetParent(owner, false);
            list.Path = string.Join(".", steps, 0, row);
            list.UpdateBinding();
            var tapped = index < list.transform.childCount;
            if (tapped && row == steps.Length - 1)
                Send(() => list.OnSelectionChange(list.transform.GetChild(index).gameObject));
            else if (tapped)
                tapped = Tap(list.transform.GetChild(index), string.Join(".", steps, row + 1, steps.Length - row - 1));
            Object.DestroyImmediate(list.gameObject);
            return tapped;
        }

        // A button bound to the method path under the owner's context, clicked.
        private static bool Press(Transform owner, string method)
        {
            var button = new GameObject(method, typeof(Button));
            button.transform.SetParent(owner, false);
            var binding = button.AddComponent<UIButtonBinding>();
            binding.Path = method;
            binding.UpdateBinding();

            var missing = false;
            Application.LogCallback watch = (text, stack, type) => missing |= text.StartsWith("UIButtonBinding: no [BindableMethod]");
            Application.logMessageReceived += watch;
            Send(() => button.GetComponent<Button>().onClick.Invoke());
            Application.logMessageReceived -= watch;
            Object.DestroyImmediate(button);
            return !missing;
        }

        // A ZUI screen's button: the [BindableMethod] of that name on its view model.
        private static bool Press(ViewModelBehaviour viewModel, string method)
        {
            var bound = viewModel.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == 0 && m.IsDefined(typeof(BindableMethodAttribute), true));
            if (bound != null)
                Send(() => bound.Invoke(viewModel, null));
            return bound != null;
        }

        /// <summary>
        /// A touch on the screen: the engine's Input reports it (it begins in the next frame), and the last shown
        /// screen that takes a touch (a dialog's tap anywhere) gets its pointer down, up and click, as the event system
        /// sends them. False when no shown screen takes a touch.
        /// </summary>
        public bool Touch()
        {
            Input.Tap();
            foreach (var screen in ShownScreens())
            {
                var down = screen.GetComponents<IPointerDownHandler>();
                var up = screen.GetComponents<IPointerUpHandler>();
                var click = screen.GetComponents<IPointerClickHandler>();
                if (down.Length + up.Length + click.Length == 0)
                    continue;
                var touch = new PointerEventData(EventSystem.current);
                Send(() =>
                {
                    foreach (var handler in down)
                        handler.OnPointerDown(touch);
                    foreach (var handler in up)
                        handler.OnPointerUp(touch);
                    foreach (var handler in click)
                        handler.OnPointerClick(touch);
                });
                return true;
            }
            return false;
        }

        // The shown screens, the last shown first.
        private List<GameObject> ShownScreens()
        {
            return Enumerable.Reverse(_shown).Where(s => s != null && s.activeInHierarchy).ToList();
        }

        // An input event reaches the game's handlers; what they throw is logged, as the event system does.
        private static void Send(Action input)
        {
            try
            {
                input();
            }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }
        }

        // The arena scene that holds the victory cutscene (the first campaign event's).
        private const string CutsceneScene = "Arena_Zentano_Cutscene";

        // An arena scene holds the arena (the game destroys it after the battle) with its parts (prefab copies, blank
        // here): the intro camera, the fighting cameras (the fighting one and the outro), the battle's effects, in
        // the cutscene's scene the cutscene with its camera; and the replay's camera on the player.
        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            var arena = SceneObject("Arena", "Arena");
            ArenaPart(arena, "IntroCamera").AddComponent<IntroCamera>();
            var cameras = ArenaPart(arena, "FightingCameraSelector");
            Child(cameras, "FightingCamera").AddComponent<Camera>().gameObject.AddComponent<DynamicCamera>();
            Child(cameras, "OutroCamera").AddComponent<Camera>().gameObject.AddComponent<OutroCamera>();
            cameras.AddComponent<FightingCameraSelector>();
            ArenaPart(arena, "BattleEffectsController").AddComponent<BattleEffectsController>();
            if (scene.name == CutsceneScene)
                ArenaPart(arena, "CutsceneController").AddComponent<Camera>().gameObject.AddComponent<CutsceneController>();
            var player = GameObject.FindGameObjectWithTag("Player");
            if (player != null && GameObject.FindGameObjectWithTag("ReplayCamera") == null)
            {
                var replayCamera = Child(player, "ReplayCamera");
                replayCamera.tag = "ReplayCamera";
                replayCamera.AddComponent<Camera>();
                replayCamera.AddComponent<CameraSettings>();
            }
            arena.SetActive(true);
        }

        // A part of the arena: its prefab's copy, tagged by its name.
        private static GameObject ArenaPart(GameObject arena, string name)
        {
            var part = Object.Instantiate(Resources.Load<GameObject>(name), arena.transform);
            part.name = name;
            part.tag = name;
            return part;
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var child = new GameObject(name);
            child.transform.SetParent(parent.transform, false);
            return child;
        }

        private void OnChangeScreen(Component previous, Component top)
        {
            _output.WriteLine("screen: " + top.name);
        }

        private void OnScreenEvent(GameObject screen, ScreenEvent screenEvent)
        {
            switch (screenEvent)
            {
                case ScreenEvent.INITIALIZE:
                    if (screen.name == "CardRewardScreen" || screen.name == "BoosterRewardScreen")
                        AddRewardCardsList(screen);
                    break;
                case ScreenEvent.Show:
                    _shown.Remove(screen);
                    _shown.Add(screen);
                    break;
                case ScreenEvent.Shown:
                    if (screen.GetComponents<MessageBoxScreen>().Any())
                        PrintDialog(screen);
                    else if (Gui.TopScreen == null || Gui.TopScreen.gameObject != screen)
                        _output.WriteLine("layer: " + screen.name);
                    break;
                case ScreenEvent.Hidden:
                case ScreenEvent.DISPOSED:
                    _shown.Remove(screen);
                    break;
            }
        }

        // A reward screen's prefab holds its list of cards (the reward cards' binding, each card in the reward card's
        // prefab), whose reveal plays the screen's animation to its end.
        public static UIRewardCardsSourceBinding AddRewardCardsList(GameObject screen)
        {
            var list = Object.Instantiate(Resources.Load<GameObject>("RewardCardsList"), screen.transform, false).AddComponent<UIRewardCardsSourceBinding>();
            list.Path = "Cards";
            list.ItemTemplate = Resources.Load<GameObject>("RewardCard");
            SetSerializedField(list, "_animatedPath", "Animated");
            SetSerializedField(list, "_timeScalePath", "TimeScale");
            return list;
        }

        // A dialog's caption and description, and its buttons' labels by the methods they call. (A screen's
        // GetComponents, never GetComponent: a screen of a prefab not shipped grows what GetComponent asks.)
        private void PrintDialog(GameObject screen)
        {
            var context = screen.GetComponents<UIRootContext>().First();
            Func<string, string> text = path =>
            {
                var property = context.FindProperty<string>(path, null);
                return property == null ? null : property.GetValue();
            };
            var line = "dialog: " + text("Caption") + " | " + text("Description");
            if (!string.IsNullOrEmpty(text("ButtonA")))
                line += " [OnPressA: " + text("ButtonA") + "]";
            if (!string.IsNullOrEmpty(text("ButtonB")))
                line += " [OnPressB: " + text("ButtonB") + "]";
            _output.WriteLine(line);
        }

        // A scene object as the scene file holds it: not awake until the whole scene is there.
        private static GameObject SceneObject(string name, string tag)
        {
            var go = new GameObject(name) {tag = tag};
            go.SetActive(false);
            return go;
        }

        // What the scene file sets on a component: a serialized field, private ones included.
        private static void SetSerializedField(Component component, string field, object value)
        {
            component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .SetValue(component, value);
        }
    }
}
