// Stand-in for NData's data core (namespace UiData): the Context base of the game's view models, the
// model reference, VariableContext (a slot holding a sub-context, raising OnChange when it is replaced)
// and the [BindableMethod] mark (in the global namespace, where all its users find it).
using System;
using System.Collections.Generic;

[AttributeUsage(AttributeTargets.Method)]
public sealed class BindableMethodAttribute : Attribute
{
}

namespace UiData
{
    public class Context
    {
    }

    public interface IModelReference
    {
        object Model { get; }
    }

    public abstract class VariableContext
    {
        public event Action OnChange;

        internal abstract object ObjectValue { get; }

        protected void NotifyChange()
        {
            OnChange?.Invoke();
        }
    }

    public class VariableContext<T> : VariableContext
    {
        T _value;

        public VariableContext()
        {
        }

        public VariableContext(T value)
        {
            _value = value;
        }

        public T Value
        {
            get { return _value; }
            set
            {
                if (EqualityComparer<T>.Default.Equals(_value, value)) return;
                _value = value;
                NotifyChange();
            }
        }

        internal override object ObjectValue { get { return _value; } }
    }
}
