/*
 * Moves a slider toward a bound target value over time instead of jumping to it. SetValue stores
 * the target, clamped to 0–1, and may first snap the slider's current position. Update then moves
 * the slider toward that target by Speed per second each frame. When the slider arrives, an
 * optional bound bool is set true; the first-value and reset snaps in SetValue set it false again.
 * An optional bound int gives a starting position as a fraction of Max.
 */
using JetBrains.Annotations;
using UiData;
using UnityEngine;

public class UIAnimatedSliderBinding : UISliderBinding
{
    /// <summary>
    /// Fraction of the 0–1 range covered per second; at 0.3 an empty-to-full fill takes about 3.3
    /// seconds.
    /// </summary>
    [SerializeField] public float Speed = 0.3f;
    
    [SerializeField] public string IsTargetValueReachedPath;
    [SerializeField] public bool InstantReset; 
    [SerializeField] public bool ResetOnchangeValue; 
    [SerializeField] public string IsImmediateSet; 
    [SerializeField] public string BeginValuePath;
    
    public int ResetValue;
    
    private bool _isFirstValueSet= false;
    private Property<bool> _isTargetValueReachedProperty;
    
    private Property<int> _beginValueProperty;
   
    
    public float TargetValue { get; private set; }
    public float Value => _UiSliderReceiver.value;
    
    protected override void Bind()
    {
        base.Bind();
        
        var setTargetValueReachedBinding = GetContext(IsTargetValueReachedPath);
        var beginValueContext = GetContext(BeginValuePath);
        
        _isTargetValueReachedProperty = setTargetValueReachedBinding.FindProperty<bool>(IsTargetValueReachedPath, this);
        _beginValueProperty = beginValueContext.FindProperty<int>(BeginValuePath, this);
    }

    
    protected override void SetValue(double val)
    {
        
        // The first value ever received is placed at once, so the bar does not animate up from its
        // initial position.
        if (!_isFirstValueSet)
        {
            _isFirstValueSet = true;
            
            if (_UiSliderReceiver != null)
            {
                _UiSliderReceiver.value = (float) val;
                SetTargetValueReachedBool(false);
            }
        }
        
        // A new value that matches ResetValue but not the current target empties the bar at once
        // and clears the reached flag.
        if (!Mathf.Approximately((float)val, TargetValue) && Mathf.Approximately((float)val, ResetValue))
        {
            if (_UiSliderReceiver != null)
            {
                _UiSliderReceiver.value = 0;
                SetTargetValueReachedBool(false);
            }
        }

        if (ResetOnchangeValue && _UiSliderReceiver != null)
        {
            _UiSliderReceiver.value = ResetValue;
        }
        
        if (_beginValueProperty != null && _UiSliderReceiver != null)
        {
            int begVal = _beginValueProperty.GetValue();

            // A begin value at or above Max is pulled back one step so the start is below full;
            // e.g. Max 10 and begin 10 gives 9/10 = 0.9.
            if (begVal >= Max)
                begVal--;
            
            _UiSliderReceiver.value = begVal/(float)Max;
        }

        // Targets are clamped, e.g. 1.4 becomes 1.
        TargetValue = Mathf.Clamp01((float) val);
    }

    [UsedImplicitly]
    private void Update()
    {
        if (_UiSliderReceiver != null && !Mathf.Approximately(_UiSliderReceiver.value, TargetValue))
        {
            if (_UiSliderReceiver.value < TargetValue)
            {
                _UiSliderReceiver.value += Speed * Time.deltaTime;
                if (_UiSliderReceiver.value >= TargetValue)
                {
                    _UiSliderReceiver.value = TargetValue;
                    SetTargetValueReachedBool(true);
                }
            }
            else if (InstantReset)
            {
                _UiSliderReceiver.value = TargetValue;
            }
            else
            {
                _UiSliderReceiver.value -= Speed * Time.deltaTime;
                if (_UiSliderReceiver.value <= TargetValue)
                {
                    _UiSliderReceiver.value = TargetValue;
                    SetTargetValueReachedBool(true);
                }
            }
        }
    }

    private void SetTargetValueReachedBool(bool isReached)
    {
        if (_isTargetValueReachedProperty != null)
        {
            _isTargetValueReachedProperty.SetValue(isReached);
        }
    }
}
