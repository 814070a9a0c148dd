// Stand-in for NData's data contexts (namespace UiData): the components that hold the data a screen's
// bindings read. UIRootContext holds a Context given by SetContext and rebinds the bindings under it;
// MonoBehaviourContext is a component that is its own data. A path such as "Energy.Amount" is followed
// by the contexts' naming: each step goes through "EnergyEzVariableContext" (taking its Value) or else
// the member "Energy"; the last names "AmountProperty" or else the member "Amount".
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UiData
{
    public abstract class UIDataContext : MonoBehaviour
    {
        internal abstract object Data { get; }

        public Property<T> FindProperty<T>(string path, UIBaseBinding binding)
        {
            return FindProperty(path, binding) as Property<T>;
        }

        internal Property FindProperty(string path, UIBaseBinding binding)
        {
            return Resolve(path, binding) as Property;
        }

        // The member at the end of the path; each VariableContext passed on the way is watched by the
        // binding, which rebinds when one of them is given a new context.
        internal object Resolve(string path, UIBaseBinding binding)
        {
            if (Data == null || string.IsNullOrEmpty(path)) return null;
            var parts = path.Split('.');
            object current = Data;
            for (int i = 0; i < parts.Length - 1 && current != null; i++)
                current = Step(current, parts[i], binding);
            if (current == null) return null;
            var last = parts[parts.Length - 1];
            var value = Member(current, last + "Property");
            if (value == Missing) value = Member(current, last);
            return value == Missing ? null : value;
        }

        internal bool Holds(string path)
        {
            if (Data == null || string.IsNullOrEmpty(path)) return false;
            var first = path.Split('.')[0];
            return Member(Data, first + "EzVariableContext") != Missing || Member(Data, first + "Property") != Missing
                || Member(Data, first) != Missing;
        }

        // Calls the [BindableMethod] the path ends in: on the context that holds it, or else on that
        // context's model. False when there is none.
        internal bool CallMethod(string path)
        {
            if (Data == null || string.IsNullOrEmpty(path)) return false;
            var parts = path.Split('.');
            object owner = Data;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
                owner = Step(owner, parts[i], null);
            if (owner == null) return false;
            var name = parts[parts.Length - 1];
            if (Call(owner, name)) return true;
            var model = (owner as IModelReference)?.Model;
            return model != null && Call(model, name);
        }

        static bool Call(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == 0 && m.IsDefined(typeof(BindableMethodAttribute), true));
                if (method == null) continue;
                method.Invoke(target, null);
                return true;
            }
            return false;
        }

        // Rebinds the bindings under this context, after its data changed.
        internal void UpdateBindings()
        {
            foreach (var binding in GetComponentsInChildren<UIBaseBinding>(true))
                binding.UpdateBinding();
        }

        static object Step(object current, string name, UIBaseBinding binding)
        {
            var value = Member(current, name + "EzVariableContext");
            if (value == Missing) value = Member(current, name);
            if (value is VariableContext variable)
            {
                binding?.Watch(variable);
                return variable.ObjectValue;
            }
            if (value is Property property) return property.ObjectValue;
            return value == Missing ? null : value;
        }

        static readonly object Missing = new object();

        // A public field or readable property of the object, the most derived declaration first.
        static object Member(object owner, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly;
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, flags);
                if (field != null) return field.GetValue(owner);
                var property = type.GetProperty(name, flags);
                if (property != null && property.CanRead && property.GetIndexParameters().Length == 0)
                    return property.GetValue(owner);
            }
            return Missing;
        }
    }

    public class UIRootContext : UIDataContext
    {
        Context _context;

        internal override object Data { get { return _context; } }

        public void SetContext(Context context)
        {
            _context = context;
            UpdateBindings();
        }
    }

    // A component that is its own data: its public members are the paths' first steps.
    public class MonoBehaviourContext : UIDataContext
    {
        internal override object Data { get { return this; } }
    }
}
