// Stand-in for NData's Property (namespace UiData): a bindable value that raises OnChange when it is
// set to a new value, or on every set when made with notifyUnchanged = true.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UiData
{
    public abstract class Property
    {
        public event Action OnChange;

        internal abstract Type ValueType { get; }
        internal abstract object ObjectValue { get; set; }

        protected void NotifyChange()
        {
            OnChange?.Invoke();
        }

        // The text form of a value, as typed into an input field, read into this property's type.
        internal void SetFromText(string text)
        {
            var type = Nullable.GetUnderlyingType(ValueType) ?? ValueType;
            try
            {
                ObjectValue = type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            catch (ArgumentException)
            {
            }
        }
    }

    public class Property<T> : Property
    {
        readonly bool _notifyUnchanged;
        T _value;

        public Property()
        {
        }

        public Property(bool notifyUnchanged)
        {
            _notifyUnchanged = notifyUnchanged;
        }

        public Property(T value)
        {
            _value = value;
        }

        public T GetValue()
        {
            return _value;
        }

        public void SetValue(T value)
        {
            bool changed = !EqualityComparer<T>.Default.Equals(_value, value);
            _value = value;
            if (changed || _notifyUnchanged) NotifyChange();
        }

        internal override Type ValueType { get { return typeof(T); } }

        internal override object ObjectValue
        {
            get { return _value; }
            set { SetValue((T)value); }
        }
    }
}
