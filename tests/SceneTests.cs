using System;
using System.IO;
using System.Linq;
using DraviBex.ObjectsPool;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using Fencing;
using Newtonsoft.Json;
using S;
using UnityDI;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scene the fights and the menu room are shown in: pooled effects, the camera stack, the fencer's look.
[Collection("Engine")]
public class SceneTests
{
    [Fact]
    public void PoolReusesAnEffectOnlyOnceItHasPlayedOut()
    {
        var prefab = new GameObject("ChangeOverVfx");
        prefab.AddComponent<CompositeVFX>();
        var sparks = new GameObject("sparks");
        sparks.AddComponent<ParticleSystem>().duration = 0.5f;
        sparks.transform.SetParent(prefab.transform);
        prefab.SetActive(false);
        var pool = new GameObject("PoolManager").AddComponent<PoolManager>();
        try
        {
            var first = pool.Spawn(prefab);
            first.GetComponent<CompositeVFX>().Play();
            Assert.True(first.GetComponentInChildren<ParticleSystem>().isPlaying);
            var second = pool.Spawn(prefab); // the first still plays
            Assert.NotSame(first, second);

            PlayerLoop.RunFrames(20);
            Assert.False(first.activeSelf);
            Assert.False(first.GetComponentInChildren<ParticleSystem>(true).isPlaying);
            Assert.Same(first, pool.Spawn(prefab));
            Assert.True(first.activeSelf);
        }
        finally
        {
            Object.Destroy(pool.gameObject);
            Object.Destroy(prefab);
        }
    }

    [Fact]
    public void IntroShotTakesTheViewForItsLengthThenGivesItBack()
    {
        ContainerHolder.Container = new Container();
        ContainerHolder.Container.RegisterUnitySingleton<CameraStack>();
        var mainNode = new GameObject("Main Camera").AddComponent<CameraStackNode>();
        mainNode.activateOnStart = true;
        var intro = new GameObject("IntroCamera").AddComponent<IntroCamera>();
        var stack = ContainerHolder.Container.Resolve<CameraStack>();
        var main = mainNode.GetComponent<Camera>();
        var introCamera = intro.GetComponent<Camera>();
        var ends = 0;
        intro.OnEnd += () => ends++;
        try
        {
            PlayerLoop.RunFrame();
            Assert.Same(main, stack.TopCamera);

            intro.Play();
            Assert.Same(introCamera, stack.TopCamera);
            Assert.False(main.enabled);
            PlayerLoop.RunFrames((int)(CameraShotDurations.Intro / PlayerLoop.FrameDuration) - 1);
            Assert.Equal(0, ends);
            PlayerLoop.RunFrames(3);
            Assert.Equal(1, ends);
            Assert.Same(main, stack.TopCamera);
            Assert.True(main.enabled && !introCamera.enabled);

            intro.Play();
            intro.Skip(); // a tap skips it at once
            PlayerLoop.RunFrames((int)(CameraShotDurations.Intro / PlayerLoop.FrameDuration) + 2);
            Assert.Equal(2, ends);
            Assert.Same(main, stack.TopCamera);
        }
        finally
        {
            Object.Destroy(intro.gameObject);
            Object.Destroy(mainNode.gameObject);
            Object.Destroy(stack.gameObject);
        }
    }

    [Fact]
    public void PlayersLookFollowsTheStatesCardsAndGender()
    {
        var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
        defs.PopulateOptimizedCollections();
        defs.ItemCardsById["default_head_card"].CustomizationIdWoman = "head_default_woman";
        var core = new SharedLogicCore(DefaultState.CreateDefaultState(defs, 7), defs);
        ContainerHolder.Container = new Container();
        ContainerHolder.Container.RegisterInstance(core);
        ContainerHolder.Container.RegisterUnitySingleton<CustomizationDataStorage>();
        var player = new GameObject("Player");
        var hand = new GameObject("hand").AddComponent<WeaponChanger>();
        hand.transform.SetParent(player.transform);
        var look = player.AddComponent<SportsmanCustomization>();
        var updates = 0;
        look.OnUpdateCustomization += () => updates++;
        Func<string[]> shown = () => player.GetComponentsInChildren<Transform>().Select(t => t.name).ToArray();
        try
        {
            PlayerLoop.RunFrame();
            Assert.Contains("foil_05", shown());
            Assert.Contains("head_default", shown());

            Process(core, new Command {CommandEquipCardWithoutOwning = new CommandEquipCardWithoutOwning
                {itemCardState = new ItemCardState {Id = "weapon_common_1", Quantity = 1}}});
            PlayerLoop.RunFrame();
            Assert.Contains("sabre1", shown());
            Assert.DoesNotContain("foil_05", shown());
            Assert.Equal(2, updates);

            Process(core, new Command {CommandSetGender = new CommandSetGender {Gender = PlayerChar.Woman}});
            look.UpdateView();
            PlayerLoop.RunFrame();
            Assert.Contains("head_default_woman", shown());
            Assert.DoesNotContain("head_default", shown());
            Assert.Single(shown(), "sabre1");
        }
        finally
        {
            Object.Destroy(player);
            Object.Destroy(ContainerHolder.Container.Resolve<CustomizationDataStorage>().gameObject);
        }
    }

    private static void Process(SharedLogicCore core, Command command)
    {
        command.SerialNumber = core.CommandSerialNumber + 1;
        command.Timestamp = DateTime.UtcNow.Ticks;
        core.Process(command);
    }
}
