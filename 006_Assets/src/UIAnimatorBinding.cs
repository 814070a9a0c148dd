/*
 * Mirrors a bound int onto an Animator. Bind finds the property at Path, subscribes OnChange and
 * applies the current value at once; Unbind unsubscribes. A value equal to DefaultState (0)
 * disables the Animator. Any other value enables it and is written to the integer parameter named
 * by the serialized state name.
 */
using JetBrains.Annotations;
using UiData;
using UnityEngine;

[System.Serializable]
[RequireComponent(typeof(Animator))]
[AddComponentMenu("NData/Animator Binding")]
public class UIAnimatorBinding : UIBinding
{
    [NotNull] [SerializeField] private string _stateName;
    
    public const int DefaultState = 0;

    private Animator _animator;
    private Property<int> _animatorNameProperty;

    protected override void Bind()
    {
        base.Bind();

        _animator = GetComponent<Animator>();

        UIDataContext aBind = GetContext(Path);
        if (aBind != null)
        {
            _animatorNameProperty = aBind.FindProperty<int>(Path, this);
            if (_animatorNameProperty != null)
            {
                _animatorNameProperty.OnChange += OnChange;
            }

            OnChange();
        }
    }

    protected override void Unbind()
    {
        base.Unbind();
        
        if (_animatorNameProperty != null)
        {
            _animatorNameProperty.OnChange -= OnChange;
            _animatorNameProperty = null;
        }
    }

    protected override void OnChange()
    {
        base.OnChange();

        var aValue = _animatorNameProperty.GetValue();
        _animator.enabled = aValue != DefaultState;
        // The parameter is written only while the GameObject itself is active.
        if (_animator.gameObject.activeSelf && _animator.enabled)
        {
            _animator.SetInteger(_stateName, aValue);
        }
    }
}
