// Stand-in for DOTween's UI shortcuts (Demigiant, DOTweenModuleUI, namespace DG.Tweening): the DO*
// tweens on Unity UI graphics that the game calls. Each sets its end value at once.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return Tweener.Completed(() => target.color = endValue);
        }
    }
}
