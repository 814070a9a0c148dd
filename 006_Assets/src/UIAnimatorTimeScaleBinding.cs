/*
 * Feeds a bound float into the Animator's playback speed. Awake caches the Animator; Bind finds
 * the property at Path, subscribes OnChange and applies the current value immediately; Unbind
 * unsubscribes and drops the property.
 */
using UiData;
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Animator))]
[AddComponentMenu("NData/Animator TimeScale Binding")]
public class UIAnimatorTimeScaleBinding : UIBinding
{
    private Animator _animator;
    private Property<float> _animatoTimeScaleProperty;
    
    public override void Awake()
    {
        base.Awake();
        _animator = GetComponent<Animator>();
    }

    protected override void Bind()
    {
        base.Bind();

        UIDataContext aBind = GetContext(Path);
        if (aBind != null)
        {
            _animatoTimeScaleProperty = aBind.FindProperty<float>(Path, this);
            if (_animatoTimeScaleProperty != null)
            {
                _animatoTimeScaleProperty.OnChange += OnChange;
            }

            OnChange();
        }
    }

    protected override void Unbind()
    {
        base.Unbind();
        
        if (_animatoTimeScaleProperty != null)
        {
            _animatoTimeScaleProperty.OnChange -= OnChange;
            _animatoTimeScaleProperty = null;
        }
    }
    
    protected override void OnChange()
    {
        base.OnChange();

        var aValue = _animatoTimeScaleProperty.GetValue();
        
        // Animator.speed scales playback, so 1 plays normally, 0.5 plays at half speed and 0
        // freezes the animation.
        _animator.speed = aValue;
    }
}
