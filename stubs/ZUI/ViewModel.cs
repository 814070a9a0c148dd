// Stand-in for ZUI's view-model core (namespace Assets.External.ZUI.Core): the screen view model
// (a component) and the plain view model of a TModel. Both get their [Dependency] members from the
// game's UnityDI container, which in Unity sat in the same assembly; here it is reached by name
// (UnityDI.ContainerHolder.Container.BuildUp), since the stand-ins are built before the game.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Assets.External.ZUI.Core
{
    public abstract class ViewModelBehaviour : MonoBehaviour
    {
        internal bool m_injected;

        // Injected as it is made (its own fields already set), so Awake and every later call may use
        // its dependencies.
        protected ViewModelBehaviour()
        {
            ViewModelService.Inject(this);
        }

        protected virtual void Awake()
        {
            ViewModelService.Inject(this);
        }

        public virtual void UpdateStaticData()
        {
        }

        public virtual void UpdateDynamicData()
        {
        }
    }

    public abstract class ViewModel<TModel>
    {
        // Injected first, so a view model's own constructor may use its dependencies.
        protected ViewModel()
        {
            Injector.BuildUp(this);
        }

        public virtual void SetModel(TModel model)
        {
            UpdateStaticData();
            UpdateDynamicData();
        }

        public virtual void UpdateStaticData()
        {
        }

        public virtual void UpdateDynamicData()
        {
        }
    }

    // Runs the view models: a screen view model that wakes before Run waits to be injected until then.
    public class ViewModelService : MonoBehaviour
    {
        static bool s_running;
        static readonly List<ViewModelBehaviour> s_waiting = new List<ViewModelBehaviour>();

        public void Run()
        {
            s_running = true;
            foreach (var viewModel in s_waiting.ToList()) Inject(viewModel);
            s_waiting.Clear();
        }

        internal static void Inject(ViewModelBehaviour viewModel)
        {
            if (viewModel.m_injected) return;
            if (!s_running)
            {
                if (!s_waiting.Contains(viewModel)) s_waiting.Add(viewModel);
                return;
            }
            viewModel.m_injected = true;
            Injector.BuildUp(viewModel);
        }
    }

    // Keeps the game objects ZUI made; nothing in this game asks it for one, so Run only starts it.
    public class GameObjectService : MonoBehaviour
    {
        bool _running;

        public void Run()
        {
            _running = true;
        }
    }

    static class Injector
    {
        static MethodInfo s_buildUp;
        static MemberInfo s_container;

        internal static void BuildUp(object target)
        {
            if (s_container == null && !Find()) return;
            var container = s_container is PropertyInfo p ? p.GetValue(null) : ((FieldInfo)s_container).GetValue(null);
            if (container == null) return;
            var method = s_buildUp.IsGenericMethodDefinition ? s_buildUp.MakeGenericMethod(target.GetType()) : s_buildUp;
            method.Invoke(container, new[] { target });
        }

        static bool Find()
        {
            var holder = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType("UnityDI.ContainerHolder", false)).FirstOrDefault(t => t != null);
            if (holder == null) return false;
            const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            var container = (MemberInfo)holder.GetProperty("Container", flags) ?? holder.GetField("Container", flags);
            var type = (container as PropertyInfo)?.PropertyType ?? (container as FieldInfo)?.FieldType;
            s_buildUp = type?.GetMethods().FirstOrDefault(m => m.Name == "BuildUp" && m.GetParameters().Length == 1);
            if (s_buildUp == null) return false;
            s_container = container;
            return true;
        }
    }
}
