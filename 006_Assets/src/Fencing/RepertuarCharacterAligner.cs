using JetBrains.Annotations;
using UnityDI;
using UnityEngine;

namespace Fencing
{
  /// <summary>
  /// Скрипт для подгонки модели локально к центру объекта.
  /// Решает проблему, когда RootMove анимации текъ не на нулевой сцене будет неести объект в какуюто сторонку
  /// </summary>
  public class RepertuarCharacterAligner : MonoBehaviour
  {
    private Vector3 _initialPosition;

    [Dependency]
    private Animator _animator = null;

    private void Start()
    {
      ContainerHolder.Container.BuildUp(this);
      this._initialPosition = this.transform.position;
    }

    private void OnAnimatorMove()
    {
      // Only z follows root motion; x and y stay pinned to the position captured in Start, so
      // sideways drift is dropped.
      this.transform.position = new Vector3(this._initialPosition.x, this._initialPosition.y, this._animator.rootPosition.z);
    }
  }
}
