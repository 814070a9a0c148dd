/*
 * Animates a preview character that idles, then attacks, and lets a bound string value swap the
 * clip used. Each time the animator enters a state while the dispatcher's tag is Idle, a coroutine
 * waits _timeInIdle seconds and fires the Attack trigger. ApplyNewValue finds the clip whose
 * AnimName matches the bound value and, once Idle is active, installs an override controller
 * replacing the clip named by _currentAnimName.
 */
using JetBrains.Annotations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
  public class RepertuarCharacter : UiTmpBinding
  {
    [Dependency]
    private Animator _animator = null;

    [Dependency]
    private AnimEventDispatcher _animEventDispatcher = null;

    [Serializable]
    public class StateToClip
    {
      public string AnimName;
      public AnimationClip AnimClip;
    }

    [SerializeField]
    private string _currentAnimName = "step_attack_fast";

    [SerializeField]
    private float _timeInIdle = 1.5f;

    [SerializeField]
    private StateToClip[] _stateToClips;

    private Coroutine _attackCoroutine = null;

    public override void Awake()
    {
      base.Awake();

      ContainerHolder.Container.BuildUp(this);
      _animEventDispatcher.OnAnimatorStateEnterEvent += AnimEventDispatcherOnOnAnimatorStateEnterEvent;
    }

    private void AnimEventDispatcherOnOnAnimatorStateEnterEvent(AnimationStateInfo stateInfo)
    {
      if (_animEventDispatcher.AnimTag == "Idle")
      {
        if (_attackCoroutine != null)
        {
          // Stops the previous timer so only one Attack trigger is pending after repeated Idle
          // entries.
          StopCoroutine(_attackCoroutine);
        }
        _attackCoroutine = StartCoroutine(PlayAttack());
      }
    }

    private void Update()
    {
      // Feeds the character's local z position to the animator every frame.
      _animator.SetFloat("Position", transform.localPosition.z);
    }

    private IEnumerator PlayAttack()
    {
      yield return new WaitForSeconds(_timeInIdle);
      _animator.SetTrigger("Attack");
    }

    protected override void ApplyNewValue(string newValue)
    {
      // Values with no matching entry are logged and ignored.
      var neededAnim = _stateToClips.FirstOrDefault(x => x.AnimName == newValue);
      if (neededAnim == null)
      {
        Debug.LogWarning("Anim " + newValue + " not found in _stateToClips");
        return;
      }
      StartCoroutine(SetNewAnim(neededAnim.AnimClip));
    }

    private IEnumerator SetNewAnim(AnimationClip clip)
    {
      // Polls once per frame until the Idle tag is active, so the swap happens while idling.
      while (_animEventDispatcher.AnimTag != "Idle")
      {
        yield return new WaitForEndOfFrame();
      }
      SetAnimationClip(clip);
    }

    private void SetAnimationClip(AnimationClip clip)
    {
      // Wraps the current controller, which after the first swap is itself an override. It
      // replaces the clip named _currentAnimName, starting with step_attack_fast, then records the
      // new clip's name so the next swap targets it.
      var overrides = new AnimatorOverrideController
      {
        runtimeAnimatorController = _animator.runtimeAnimatorController,
      };
      overrides[_currentAnimName] = clip;
      _animator.runtimeAnimatorController = overrides;
      _currentAnimName = clip.name;
    }
  }
}
