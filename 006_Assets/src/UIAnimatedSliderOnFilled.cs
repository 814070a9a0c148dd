/*
 * Shows the level-up object once the animated slider on the same GameObject has caught up with a
 * nonzero target, and hides it while that target is about zero.
 */
using UnityEngine;

public class UIAnimatedSliderOnFilled : MonoBehaviour
{
  [SerializeField] private GameObject _levelUp;

  private UIAnimatedSliderBinding _slider;

  private void Start()
  {
    _slider = GetComponent<UIAnimatedSliderBinding>();
    _levelUp.SetActive(false);
  }

  private void Update()
  {
    if(Mathf.Approximately(_slider.TargetValue, 0))
    {
      _levelUp.SetActive(false);
      return;
    }
    
    if (_slider.TargetValue - _slider.Value > 0)
    {
      return;
    }
    _levelUp.SetActive(true);
  }
}
