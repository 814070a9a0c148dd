using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityDI
{
    // The dependency container. A registration says how to get an object of a type (optionally under a name);
    // nothing is made until it is resolved. Resolve<T> answers null for a type that nothing registers.
    // BuildUp fills the [Dependency] fields of an object, its base types' fields included.
    public class Container
    {
        private class Registration
        {
            public Type Type;
            public string Name;
            public Func<object> Get;
        }

        private readonly List<Registration> _registrations = new List<Registration>();

        // The scene's object of type T, else a new GameObject with a T; the same one from then on
        // (a new one once that one is destroyed).
        public void RegisterUnitySingleton<T>() where T : Component
        {
            RegisterUnitySingleton<T, T>();
        }

        public void RegisterUnitySingleton<TInterface, TImpl>() where TImpl : Component, TInterface
        {
            TImpl instance = null;
            Register(typeof(TInterface), null, () =>
            {
                if (instance == null)
                {
                    instance = Object.FindObjectOfType<TImpl>();
                    if (instance == null)
                        instance = new GameObject(typeof(TImpl).Name).AddComponent<TImpl>();
                }
                return instance;
            });
        }

        // The T on the object that bears the tag, looked up on each resolve (the object may come and go with scenes).
        public void RegisterUnityTag<T>(string tag, string name = null)
        {
            Register(typeof(T), name, () =>
            {
                var gameObject = GameObject.FindGameObjectWithTag(tag);
                return gameObject != null ? gameObject.GetComponent<T>() : default(T);
            });
        }

        // A new copy of the resource's T on each resolve.
        public void RegisterUnityResource<T>(string resourcePath) where T : Object
        {
            Register(typeof(T), null, () => Object.Instantiate(Resources.Load<T>(resourcePath)));
        }

        // Whatever the factory answers, asked on each resolve.
        public void RegisterCustom<T>(Func<T> factory)
        {
            Register(typeof(T), null, () => factory());
        }

        // One plain new T, made on the first resolve.
        public void RegisterSingleton<T>() where T : new()
        {
            object instance = null;
            Register(typeof(T), null, () => instance ?? (instance = new T()));
        }

        public void RegisterInstance<T>(T instance)
        {
            Register(typeof(T), null, () => instance);
        }

        public T Resolve<T>()
        {
            return (T)Resolve(typeof(T), null);
        }

        public T Resolve<T>(string name)
        {
            return (T)Resolve(typeof(T), name);
        }

        public void BuildUp(object obj)
        {
            BuildUp(obj.GetType(), obj);
        }

        // The fields of the whole object are filled, whatever T it is built up as.
        public void BuildUp<T>(T obj)
        {
            BuildUp(obj.GetType(), obj);
        }

        public void BuildUp(Type type, object obj)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                var fields = t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                         BindingFlags.DeclaredOnly);
                foreach (var field in fields)
                {
                    var dependency = field.GetCustomAttribute<DependencyAttribute>();
                    if (dependency != null)
                        field.SetValue(obj, ResolveField(field.FieldType, dependency.Name, obj));
                }
            }
        }

        private object ResolveField(Type type, string name, object target)
        {
            var registration = Find(type, name);
            if (registration != null)
                return registration.Get();
            // A component that nothing registers is the one on the target's own GameObject.
            var component = target as Component;
            if (name == null && component != null && typeof(Component).IsAssignableFrom(type))
                return component.GetComponent(type);
            return null;
        }

        private object Resolve(Type type, string name)
        {
            var registration = Find(type, name);
            return registration != null ? registration.Get() : null;
        }

        // The registration of the type under the name; else, for a name, the first one under that name
        // whose type fits (Resolve<Sportsman>("Player") gets the Player).
        private Registration Find(Type type, string name)
        {
            var found = _registrations.Find(r => r.Type == type && r.Name == name);
            if (found == null && name != null)
                found = _registrations.Find(r => r.Name == name && type.IsAssignableFrom(r.Type));
            return found;
        }

        private void Register(Type type, string name, Func<object> get)
        {
            _registrations.RemoveAll(r => r.Type == type && r.Name == name);
            _registrations.Add(new Registration {Type = type, Name = name, Get = get});
        }
    }
}
