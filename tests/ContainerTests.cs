using System;
using System.IO;
using System.Linq;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using DraviBex.Utils;
using Fencing;
using Newtonsoft.Json;
using UnityDI;
using UnityEngine;

// The client's services and screens with the container set up as TaskInitDependencyInjection sets it (no start
// scene): the definitions, the Config, the client's core services and those the test class names.
public abstract class ContainerTests : IDisposable
{
    protected readonly Definitions _defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Definitions.json")));
    protected Container _container;

    protected ContainerTests()
    {
        _defs.PopulateOptimizedCollections();
        PlayerPrefs.DeleteAll();
    }

    public virtual void Dispose()
    {
        foreach (var gameObject in UnityEngine.Object.FindObjectsOfType<Component>().Select(c => c.gameObject).Distinct().ToList())
            UnityEngine.Object.DestroyImmediate(gameObject);
    }

    // A new container with the definitions, the Config and the core services (network, time, updates, commands,
    // requests, localization); the test class registers its own, then builds up the requests and the localization.
    protected void NewContainer(Config config)
    {
        _container = ContainerHolder.Container = new Container();
        _container.RegisterInstance(_defs);
        _container.RegisterCustom(() => config);
        _container.RegisterUnitySingleton<NetworkState>();
        _container.RegisterUnitySingleton<SharedTime>();
        _container.RegisterUnitySingleton<UpdateProvider>();
        _container.RegisterUnitySingleton<CommandProcessor>();
        var requestQueue = new RequestQueue();
        _container.RegisterCustom(() => requestQueue);
        var localizationData = new LocalizationData();
        _container.RegisterCustom(() => localizationData);
    }

    // The analytics and the local push, as the scene holds them.
    protected void RegisterStatsAndPush()
    {
        _container.RegisterInstance(new GameSessionData());
        _container.RegisterSingleton<FencingStatExtension>();
        _container.RegisterSingleton<CustomExtension>();
        _container.RegisterUnitySingleton<MyTrackerFencingStats>();
        _container.RegisterUnitySingleton<FencingStats>();
        _container.RegisterUnitySingleton<CustomFencingStats>();
        _container.RegisterUnitySingleton<IFencingStats, CompositeFencingStats>();
        _container.RegisterUnitySingleton<PushNotificationsTracker>();
        _container.RegisterUnitySingleton<PushNotificationIdsContainer>();
        _container.RegisterUnitySingleton<PlayGameNotificationScheduler>();
    }

    // The requests and the localization get their services, once all are registered.
    protected void BuildUpServices()
    {
        _container.BuildUp(_container.Resolve<RequestQueue>());
        _container.BuildUp(_container.Resolve<LocalizationData>());
    }
}
