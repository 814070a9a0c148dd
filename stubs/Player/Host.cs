// Stand-in for the Unity player's part in the game (the host Unity is): it loads the start scene (the objects the
// scene file holds, their serialized references set, then all woken at once), builds what an arena scene holds
// when the game loads one, and runs the frames. It shows what the player would see: each screen change and
// each dialog's texts, and taps a screen's button as NData's button binding does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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

            var initializer = SceneObject("Initializer", "Initializer");
            Initializer = initializer.AddComponent<Initializer>();

            foreach (var go in new[] {eventSystem, camera, gui, mediator, room, initializer})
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

        public void RunFrame()
        {
            PlayerLoop.RunFrame();
        }

        /// <summary>
        /// Taps a button bound to the [BindableMethod] on a shown screen's bound model: the last shown screen whose
        /// model has it. False when none has.
        /// </summary>
        public bool Tap(string method)
        {
            foreach (var screen in ShownScreens().Where(s => s.GetComponents<UIDataContext>().Any()))
            {
                var button = new GameObject(method, typeof(Button));
                button.transform.SetParent(screen.transform, false);
                var binding = button.AddComponent<UIButtonBinding>();
                binding.Path = method;
                binding.UpdateBinding();

                var missing = false;
                Application.LogCallback watch = (text, stack, type) => missing |= text.StartsWith("UIButtonBinding: no [BindableMethod]");
                Application.logMessageReceived += watch;
                Send(() => button.GetComponent<Button>().onClick.Invoke());
                Application.logMessageReceived -= watch;
                Object.DestroyImmediate(button);
                if (!missing)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A touch on the last shown screen that takes one (a dialog's tap anywhere): its pointer down, up and click,
        /// as the event system sends them. False when no shown screen takes a touch.
        /// </summary>
        public bool Touch()
        {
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

        // An arena scene holds the arena (the game destroys it after the battle) with its parts (prefab copies, blank
        // here): the intro camera, the fighting cameras (the fighting one and the outro), the battle's effects; and
        // the replay's camera on the player.
        private void OnSceneLoaded(Scene scene, LoadSceneMode mode)
        {
            var arena = SceneObject("Arena", "Arena");
            ArenaPart(arena, "IntroCamera").AddComponent<IntroCamera>();
            var cameras = ArenaPart(arena, "FightingCameraSelector");
            Child(cameras, "FightingCamera").AddComponent<Camera>().gameObject.AddComponent<DynamicCamera>();
            Child(cameras, "OutroCamera").AddComponent<Camera>().gameObject.AddComponent<OutroCamera>();
            cameras.AddComponent<FightingCameraSelector>();
            ArenaPart(arena, "BattleEffectsController").AddComponent<BattleEffectsController>();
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
