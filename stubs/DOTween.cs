// Stand-in for DOTween (DG.Tweening), an outside tween library that no registry here serves: only
// the shortcut the scripts call. They only ever give it a duration of 0, a move that ends at once.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static void DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            target.localPosition = endValue;
        }
    }
}
