using System;
using System.Collections.Generic;
using Assets.Scripts.Fencing.Initialization;
using Fencing;
using DraviBex.TaskQueueLib;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;
using Xunit;

namespace Tests
{
    // The client's DI container and task queue, as the start (TaskInitDependencyInjection, Initializer) uses them.
    [Collection("Engine")]
    public class ClientFrameworkTests
    {
        public class DiSportsman : MonoBehaviour { }
        public class DiPlayer : DiSportsman { }
        public class DiAnimator : MonoBehaviour { }
        public class DiService : MonoBehaviour { }
        public interface IDiStats { }
        public class DiStats : MonoBehaviour, IDiStats { }
        public class DiPlain { }
        public class DiLost { }

        public class DiBase : MonoBehaviour
        {
            [Dependency] private readonly DiService _service;
            public DiService Service => _service;
        }

        public class DiScreen : DiBase
        {
            [Dependency] public DiAnimator Animator;
            [Dependency("Player")] public DiSportsman Player;
            [Dependency] public DiLost Unregistered;
        }

        [Fact]
        public void ContainerRegistrationFormsAndFallbacks()
        {
            var container = new Container();
            container.RegisterUnitySingleton<DiService>();
            container.RegisterUnitySingleton<IDiStats, DiStats>();
            container.RegisterUnityTag<DiPlayer>("DiPlayerTag", "Player");
            var made = 0;
            container.RegisterCustom(() => { made++; return new List<int>(); });
            container.RegisterSingleton<DiPlain>();
            Assert.Empty(UnityEngine.Object.FindObjectsOfType<DiService>()); // lazy: nothing made yet

            var player = new GameObject("player") { tag = "DiPlayerTag" }.AddComponent<DiPlayer>();
            var screenObject = new GameObject("screen");
            var animator = screenObject.AddComponent<DiAnimator>();
            var screen = screenObject.AddComponent<DiScreen>();
            container.BuildUp(screen);

            Assert.NotNull(screen.Service); // a base type's private readonly field
            Assert.Same(screen.Service, container.Resolve<DiService>());
            Assert.Same(screen.Service, UnityEngine.Object.FindObjectOfType<DiService>());
            Assert.Same(animator, screen.Animator); // unregistered component: the one on its own GameObject
            Assert.Same(player, screen.Player); // the name's registration of a type that fits
            Assert.Same(player, container.Resolve<DiSportsman>("Player"));
            Assert.Null(screen.Unregistered);
            Assert.Null(container.Resolve<DiAnimator>());
            Assert.IsType<DiStats>(container.Resolve<IDiStats>());
            Assert.NotSame(container.Resolve<List<int>>(), container.Resolve<List<int>>());
            Assert.Equal(2, made);
            Assert.Same(container.Resolve<DiPlain>(), container.Resolve<DiPlain>());

            player.gameObject.tag = "Untagged"; // a tag is looked up on each resolve
            Assert.Null(container.Resolve<DiSportsman>("Player"));
        }

        public class InitLog : List<string> { }

        public class DiInitable : InitableMonoBehaviour
        {
            [Dependency] private InitLog _log;

            protected override void SafeStart()
            {
                _log.Add(name + " start");
            }

            public override void SafeUpdate()
            {
                _log.Add(name + " update");
            }
        }

        [Fact]
        public void TaskCallInitStartsInitablesByPriorityAndLaterOnesAtTheirStart()
        {
            var log = new InitLog();
            ContainerHolder.Container = new Container();
            ContainerHolder.Container.RegisterInstance(log);
            var second = new GameObject("second").AddComponent<DiInitable>();
            var first = new GameObject("first").AddComponent<DiInitable>();
            first.Priority = -1;
            var queue = new TaskQueue();
            queue.AddTask(new TaskCallInit());
            try
            {
                queue.RunQueue();
                Assert.Equal(new[] {"first start", "second start"}, log);
                Assert.True(GameInitState.InitComplete);

                log.Clear();
                new GameObject("late").AddComponent<DiInitable>(); // made after the start: starts itself
                PlayerLoop.RunFrame();
                Assert.Equal(new[] {"late start", "second update", "first update", "late update"}, log);
            }
            finally
            {
                GameInitState.InitComplete = false;
                UnityEngine.Object.Destroy(first.gameObject);
                UnityEngine.Object.Destroy(second.gameObject);
            }
        }

        private class ListTask : Task
        {
            private readonly List<string> _log;
            private readonly string _name;
            private readonly Exception _failure;

            public ListTask(List<string> log, string name, Exception failure = null)
            {
                _log = log;
                _name = name;
                _failure = failure;
            }

            public override void Run()
            {
                _log.Add(_name);
                if (_failure != null)
                    OnFailed(this, _failure);
                else
                    OnComplete(this);
            }
        }

        [Fact]
        public void TaskQueueRunsInOrderWaitsAndStopsOnFailure()
        {
            ContainerHolder.Container = new Container();
            ContainerHolder.Container.RegisterUnitySingleton<UpdateProvider>();
            var log = new List<string>();
            var queue = new TaskQueue();
            queue.OnTaskCompleted += (task, success) => log.Add(task.GetType().Name + (success ? " ok" : " failed"));
            queue.OnQueueComplete += () => log.Add("complete");
            Exception failure = null;
            queue.OnQueueFailed += (task, exception) => failure = exception;
            var boom = new Exception("boom");
            queue.AddTask(new ListTask(log, "a"));
            queue.AddTask(new TaskDelayOneFrame());
            queue.AddTask(new ListTask(log, "b", boom));
            queue.AddTask(new ListTask(log, "c"));

            queue.RunQueue();
            Assert.Equal(new[] {"a", "ListTask ok"}, log); // the second task waits for the end of the frame

            PlayerLoop.RunFrame();
            Assert.Equal(new[] {"a", "ListTask ok", "TaskDelayOneFrame ok", "b", "ListTask failed"}, log);
            Assert.Same(boom, failure);
        }
    }
}
