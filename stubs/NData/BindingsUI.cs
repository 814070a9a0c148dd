// Stand-in for NData's bindings on Unity UI controls (namespace UiData): the slider binding, the sprite
// binding and the button binding. A button binding's Path names a [BindableMethod]: a click calls it on
// the bound context, or on that context's model (IModelReference).
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

namespace UiData
{
    // Shows a number at its path on a slider, as a share of Max.
    public class UISliderBinding : UIBinding
    {
        public float Max = 1f;

        protected Slider _UiSliderReceiver;
        Property _property;

        protected override void Bind()
        {
            base.Bind();
            if (_UiSliderReceiver == null) _UiSliderReceiver = GetComponent<Slider>();
            _property = GetContext(Path)?.FindProperty(Path, this);
            if (_property != null) _property.OnChange += OnChange;
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_property != null) _property.OnChange -= OnChange;
            _property = null;
        }

        protected override void OnChange()
        {
            base.OnChange();
            if (_property?.ObjectValue is IConvertible value)
                SetValue(value.ToDouble(CultureInfo.InvariantCulture) / Max);
        }

        protected virtual void SetValue(double val)
        {
            if (_UiSliderReceiver != null) _UiSliderReceiver.value = (float)val;
        }
    }

    // Shows the sprite named at its path (a resource path) on the object's image.
    public class UISpriteBinding : UIBinding
    {
        Property<string> _property;

        protected override void Bind()
        {
            base.Bind();
            _property = GetContext(Path)?.FindProperty<string>(Path, this);
            if (_property != null) _property.OnChange += OnChange;
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_property != null) _property.OnChange -= OnChange;
            _property = null;
        }

        protected override void OnChange()
        {
            base.OnChange();
            var image = GetComponent<Image>();
            if (_property != null && image != null)
                image.sprite = string.IsNullOrEmpty(_property.GetValue()) ? null : Resources.Load<Sprite>(_property.GetValue());
        }
    }

    public class UIButtonBinding : UIBinding
    {
        Button _button;

        protected override void Bind()
        {
            base.Bind();
            _button = GetComponent<Button>();
            if (_button != null) _button.onClick.AddListener(OnClick);
        }

        protected override void Unbind()
        {
            base.Unbind();
            if (_button != null) _button.onClick.RemoveListener(OnClick);
            _button = null;
        }

        public void OnClick()
        {
            var context = GetContext(Path);
            if (context == null || !context.CallMethod(Path))
                Debug.LogWarning("UIButtonBinding: no [BindableMethod] at " + Path + " on " + name);
        }
    }
}
