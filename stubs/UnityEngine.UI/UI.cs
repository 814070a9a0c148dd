// Stand-in for UnityEngine.UI (Unity UI): graphics, text, buttons, sliders, toggles, input fields, scroll views,
// layout and the raycaster. They hold their values; setting a control's value raises its change event as in Unity.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    // A UI graphic lays out in a RectTransform, which Unity adds with it.
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public bool raycastTarget { get; set; } = true;
        public virtual Material material { get; set; }
        public RectTransform rectTransform { get { return GetComponent<RectTransform>() ?? (RectTransform)gameObject.AddComponent(typeof(RectTransform)); } }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }

    public class RawImage : MaskableGraphic
    {
        public Texture texture { get; set; }
    }

    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = "";
        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public FontStyle fontStyle { get; set; }
        public bool resizeTextForBestFit { get; set; }
        public int resizeTextMinSize { get; set; } = 10;
        public int resizeTextMaxSize { get; set; } = 40;

        // Nothing is laid out: the text is taken to fit its box.
        public float preferredWidth { get { return rectTransform.rect.width; } }
        public float preferredHeight { get { return rectTransform.rect.height; } }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings
            {
                font = font, fontSize = fontSize, fontStyle = fontStyle, resizeTextForBestFit = resizeTextForBestFit,
                resizeTextMinSize = resizeTextMinSize, resizeTextMaxSize = resizeTextMaxSize, scaleFactor = 1f, generationExtents = extents
            };
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable, IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

        // A click reaches the listeners only while the button can be used, as in Unity.
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && interactable) onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool> { }

        bool m_isOn;

        public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
        public ToggleGroup group { get; set; }

        public bool isOn
        {
            get { return m_isOn; }
            set
            {
                if (m_isOn == value) return;
                m_isOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class ToggleGroup : UIBehaviour
    {
    }

    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float> { }

        float m_value;

        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public bool wholeNumbers { get; set; }
        public float normalizedValue { get { return Mathf.InverseLerp(minValue, maxValue, value); } set { this.value = Mathf.Lerp(minValue, maxValue, value); } }

        public float value
        {
            get { return m_value; }
            set
            {
                var v = Mathf.Clamp(value, minValue, maxValue);
                if (wholeNumbers) v = Mathf.Round(v);
                if (m_value == v) return;
                m_value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        public class ScrollEvent : UnityEvent<float> { }

        float m_value;

        public ScrollEvent onValueChanged { get; set; } = new ScrollEvent();
        public float size { get; set; } = 0.2f;

        public float value
        {
            get { return m_value; }
            set
            {
                var v = Mathf.Clamp01(value);
                if (m_value == v) return;
                m_value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string> { }
        public class SubmitEvent : UnityEvent<string> { }

        string m_text = "";

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();

        public string text
        {
            get { return m_text; }
            set
            {
                var v = value ?? "";
                if (m_text == v) return;
                m_text = v;
                onValueChanged.Invoke(v);
            }
        }

    }

    public class ScrollRect : UIBehaviour
    {
        public RectTransform content { get; set; }
        public Vector2 velocity { get; set; }
        Scrollbar m_horizontalScrollbar;

        // A blank prefab's scroll view holds its scrollbar, as its prefab did.
        public Scrollbar horizontalScrollbar
        {
            get { return m_horizontalScrollbar ?? (gameObject.m_blank ? m_horizontalScrollbar = GetComponentInChildren<Scrollbar>() : null); }
            set { m_horizontalScrollbar = value; }
        }
        public void StopMovement() { velocity = Vector2.zero; }
    }

    [RequireComponent(typeof(RectTransform))]
    public class LayoutElement : UIBehaviour
    {
        public bool ignoreLayout { get; set; }
        public float preferredWidth { get; set; } = -1f;
        public float preferredHeight { get; set; } = -1f;
    }

    public class GraphicRaycaster : UIBehaviour
    {
        // Nothing is laid out on a screen here, so a point hits no graphic.
        public void Raycast(PointerEventData eventData, System.Collections.Generic.List<RaycastResult> resultAppendList) { }
    }

    public class CanvasScaler : UIBehaviour
    {
        public float scaleFactor { get; set; } = 1f;
    }
}
