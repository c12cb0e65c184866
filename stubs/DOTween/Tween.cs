// Stand-in for DOTween (DG.Tweening): Tween, Tweener and Sequence, advanced each frame by a hidden runner object in
// the player loop; a tween sets its end value once its duration has passed, then calls OnComplete.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
    public delegate void TweenCallback();

    public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic, InBounce, OutBounce, InOutBounce }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        internal float duration;          // one loop
        internal int loops = 1;           // -1: forever
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal UnityEngine.Object target;
        internal float elapsed;
        internal bool killed, completed, inSequence;

        internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * Math.Max(loops, 1); } }

        // Shows the tween at this time from its start (over all loops).
        internal abstract void Render(float time);

        // Moves on by dt; true once the end is reached (end value set, OnComplete called).
        internal bool Advance(float dt)
        {
            elapsed += dt;
            if (elapsed < FullDuration)
            {
                Render(elapsed);
                return false;
            }
            elapsed = FullDuration;
            Render(elapsed);
            Complete();
            return true;
        }

        internal void Complete()
        {
            if (completed) return;
            completed = true;
            onComplete?.Invoke();
        }

        // The loop index and the eased position in it, for a time from the start.
        internal void Position(float time, out int loop, out float eased)
        {
            float pos;
            if (duration <= 0f) { loop = Math.Max(loops, 1) - 1; pos = 1f; }
            else
            {
                loop = (int)(time / duration);
                pos = (time - loop * duration) / duration;
                if (loops > 0 && loop >= loops) { loop = loops - 1; pos = 1f; }
            }
            if (loopType == LoopType.Yoyo && loop % 2 == 1) pos = 1f - pos;
            eased = Evaluate(ease, pos);
        }

        static float Evaluate(Ease e, float t)
        {
            const float halfPi = (float)(Math.PI / 2);
            switch (e)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - (float)Math.Cos(t * halfPi);
                case Ease.OutSine: return (float)Math.Sin(t * halfPi);
                case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1f) / 2f;
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : 1f - (2f - 2f * t) * (2f - 2f * t) / 2f;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: return 1f - (1f - t) * (1f - t) * (1f - t);
                case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : 1f - (2f - 2f * t) * (2f - 2f * t) * (2f - 2f * t) / 2f;
                case Ease.InBounce: return 1f - Bounce(1f - t);
                case Ease.OutBounce: return Bounce(t);
                case Ease.InOutBounce: return t < 0.5f ? (1f - Bounce(1f - 2f * t)) / 2f : (1f + Bounce(2f * t - 1f)) / 2f;
                default: return 1f - (1f - t) * (1f - t);   // OutQuad, DOTween's default
            }
        }

        static float Bounce(float t)
        {
            const float n = 7.5625f, d = 2.75f;
            if (t < 1f / d) return n * t * t;
            if (t < 2f / d) { t -= 1.5f / d; return n * t * t + 0.75f; }
            if (t < 2.5f / d) { t -= 2.25f / d; return n * t * t + 0.9375f; }
            t -= 2.625f / d;
            return n * t * t + 0.984375f;
        }
    }

    public abstract class Tweener : Tween { }

    // A tween of one value from where it is when the tween starts to the end value.
    internal sealed class TweenerCore<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, T, float, T> lerp;
        readonly Func<T, T, T> fixEnd;   // the end from the start value (relative or shortest rotation), or null
        readonly T endValue;
        T start, end;
        bool started;

        internal TweenerCore(Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp, Func<T, T, T> fixEnd = null)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
            this.fixEnd = fixEnd;
        }

        internal override void Render(float time)
        {
            if (!started)
            {
                started = true;
                start = getter();
                end = fixEnd == null ? endValue : fixEnd(start, endValue);
            }
            Position(time, out int loop, out float eased);
            setter(lerp(start, end, loopType == LoopType.Incremental ? loop + eased : eased));
        }
    }

    public sealed class Sequence : Tween
    {
        sealed class Item
        {
            internal float at;
            internal Tween tween;
            internal TweenCallback callback;
            internal bool fired;
        }

        readonly List<Item> items = new List<Item>();
        int renderedLoop;

        internal Sequence() { ease = Ease.Linear; }

        internal void Add(float at, Tween tween, TweenCallback callback)
        {
            if (tween != null) tween.inSequence = true;
            items.Add(new Item { at = at, tween = tween, callback = callback });
            duration = Math.Max(duration, at + (tween == null ? 0f : tween.FullDuration));
        }

        // The parts run in order of their start times; each part that has ended shows its end value and calls back.
        internal override void Render(float time)
        {
            // The sequence's own ease and loop type are not used here: time maps straight onto its
            // parts and every loop restarts from its start. DOTween eases a sequence's whole
            // timeline and plays Yoyo loops backwards.
            int loop = duration <= 0f ? 0 : Math.Min((int)(time / duration), loops > 0 ? loops - 1 : int.MaxValue);
            float local = Math.Min(time - loop * duration, duration);
            if (loop != renderedLoop)
            {
                renderedLoop = loop;
                foreach (Item it in items) it.fired = false;
            }
            foreach (Item it in items)
            {
                if (local < it.at || it.fired) continue;
                if (it.callback != null) { it.fired = true; it.callback(); continue; }
                if (it.tween.killed) continue;
                float t = local - it.at;
                if (t >= it.tween.FullDuration)
                {
                    it.fired = true;
                    it.tween.Render(it.tween.FullDuration);
                    it.tween.Complete();
                }
                else it.tween.Render(t);
            }
        }
    }

    // Runs the tweens each Update of a hidden object kept across scene loads.
    internal static class TweenManager
    {
        static readonly List<Tween> active = new List<Tween>();
        static GameObject host;

        internal static T Add<T>(T tween) where T : Tween
        {
            if (host == null)
            {
                host = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(host);
                host.AddComponent<DOTweenRunner>();
            }
            active.Add(tween);
            return tween;
        }

        internal static void Kill(Tween t, bool complete)
        {
            if (t.killed) return;
            if (complete && !float.IsInfinity(t.FullDuration))
            {
                t.Render(t.FullDuration);
                t.Complete();
            }
            t.killed = true;
            active.Remove(t);
        }

        internal static void Update(float dt)
        {
            foreach (Tween t in active.ToArray())
            {
                if (t.killed || t.inSequence || ((object)t.target != null && t.target == null))
                {
                    t.killed |= !t.inSequence;
                    active.Remove(t);
                    continue;
                }
                try
                {
                    if (t.Advance(dt)) { t.killed = true; active.Remove(t); }
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    t.killed = true;
                    active.Remove(t);
                }
            }
        }
    }

    internal sealed class DOTweenRunner : MonoBehaviour
    {
        void Update() { TweenManager.Update(Time.deltaTime); }
    }
}

namespace DG.Tweening.Core { internal static class NamespaceHolder { } }

namespace DG.Tweening.Plugins { internal static class NamespaceHolder { } }
