// Stand-in for DOTween (DG.Tweening): the DOTween entry points, the settings and control extensions, and the
// shortcut extensions on Transform, Camera, Image, Slider and SpriteRenderer.
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence() { return TweenManager.Add(new Sequence()); }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Make(() => getter(), x => setter(x), endValue, duration, Mathf.LerpUnclamped);
        }

        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Make(() => getter(), x => setter(x), endValue, duration, Vector3.LerpUnclamped);
        }

        /// <summary>A rotation to the end euler angles, the short way round.</summary>
        public static Tweener To(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration)
        {
            return Rotation(getter, setter, endValue, duration, RotateMode.Fast);
        }

        internal static Tweener Make<T>(Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp,
                                        UnityEngine.Object target = null, Func<T, T, T> fixEnd = null)
        {
            return TweenManager.Add(new TweenerCore<T>(getter, setter, endValue, duration, lerp, fixEnd) { target = target });
        }

        internal static Tweener Rotation(DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration,
                                         RotateMode mode, UnityEngine.Object target = null)
        {
            Func<Vector3, Vector3, Vector3> fixEnd;
            // WorldAxisAdd and LocalAxisAdd both add the given euler angles to the start angles
            // here and tween them, whereas DOTween adds the rotation about the world or local
            // axes.
            if (mode == RotateMode.Fast) fixEnd = (s, e) => s + new Vector3(Mathf.DeltaAngle(s.x, e.x), Mathf.DeltaAngle(s.y, e.y), Mathf.DeltaAngle(s.z, e.z));
            else if (mode == RotateMode.FastBeyond360) fixEnd = null;
            else fixEnd = (s, e) => s + e;
            return Make(() => getter().eulerAngles, x => setter(Quaternion.Euler(x)), endValue, duration, Vector3.LerpUnclamped, target, fixEnd);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops; return t; }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops;
            t.loopType = loopType;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static Sequence Append(this Sequence s, Tween t) { s.Add(s.duration, t, null); return s; }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback) { s.Add(s.duration, null, callback); return s; }

        public static Sequence AppendInterval(this Sequence s, float interval) { s.duration += interval; return s; }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { s.Add(atPosition, t, null); return s; }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween; with complete, it first sets its end value and calls OnComplete. A null tween is
        /// ignored, as DOTween does (it only logs an invalid tween).</summary>
        public static void Kill(this Tween t, bool complete = false) { if (t != null) TweenManager.Kill(t, complete); }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            // The snapping argument is ignored in this stub, so positions are never rounded;
            // DOTween rounds them to whole numbers when snapping is true.
            return DOTween.Make(() => target.position, x => target.position = x, endValue, duration, Vector3.LerpUnclamped, target);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return DOTween.Rotation(() => target.rotation, x => target.rotation = x, endValue, duration, mode, target);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Make(() => target.localScale, x => target.localScale = x, endValue, duration, Vector3.LerpUnclamped, target);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return DOScale(target, new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleX(this Transform target, float endValue, float duration)
        {
            return DOTween.Make(() => target.localScale.x, x => target.localScale = new Vector3(x, target.localScale.y, target.localScale.z),
                                endValue, duration, Mathf.LerpUnclamped, target);
        }

        public static Tweener DOOrthoSize(this Camera target, float endValue, float duration)
        {
            return DOTween.Make(() => target.orthographicSize, x => target.orthographicSize = x, endValue, duration, Mathf.LerpUnclamped, target);
        }
    }

    public static class DOTweenModuleUI
    {
        public static Tweener DOColor(this Image target, Color endValue, float duration)
        {
            return DOTween.Make(() => target.color, x => target.color = x, endValue, duration, LerpColor, target);
        }

        public static Tweener DOFade(this Image target, float endValue, float duration)
        {
            return DOTween.Make(() => target.color.a, x => target.color = WithAlpha(target.color, x), endValue, duration, Mathf.LerpUnclamped, target);
        }

        public static Tweener DOValue(this Slider target, float endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(() => target.value, x => target.value = snapping ? Mathf.Round(x) : x, endValue, duration, Mathf.LerpUnclamped, target);
        }

        internal static Color LerpColor(Color a, Color b, float t) { return a + (b - a) * t; }

        internal static Color WithAlpha(Color c, float a) { c.a = a; return c; }
    }

    public static class DOTweenModuleSprite
    {
        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
        {
            return DOTween.Make(() => target.color.a, x => target.color = DOTweenModuleUI.WithAlpha(target.color, x), endValue, duration, Mathf.LerpUnclamped, target);
        }
    }
}
