// A small replacement of DOTween, written for this project from the calls its scripts make
// (DOTween itself is not available here). Only what the game uses is implemented.
using System;
using System.Collections.Generic;
using UnityEngine;
using TMPro;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Linear, OutQuad, OutCirc, OutBounce }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        public TweenCallback onPlay, onUpdate, onComplete;
        internal Ease ease;
        internal int loops = 1;
        internal LoopType loopType;
        internal int state; // 0 created, 1 playing, 2 completed, 3 killed
        internal bool owned; // belongs to a sequence
        internal float elapsed;

        protected Tween(Ease ease) { this.ease = ease; DOTween.active.Add(this); }

        internal abstract float Duration { get; } // one loop
        internal float Total => loops < 0 ? float.PositiveInfinity : Duration * loops;
        internal abstract void GoTo(float time);
        internal virtual void OnKill() { }

        internal void Complete() { state = 2; DOTween.active.Remove(this); onComplete?.Invoke(); }

        public void Kill(bool complete = false)
        {
            if (state >= 2) return;
            if (complete && loops >= 0) { GoTo(float.MaxValue); if (state >= 2) return; }
            state = 3;
            DOTween.active.Remove(this);
            OnKill();
        }

        public bool IsActive() => state < 2;

        public float Elapsed(bool includeLoops = true) =>
            includeLoops || Duration <= 0 ? elapsed : state == 2 ? Duration : elapsed % Duration;

        internal static float Evaluate(Ease e, float t)
        {
            if (t >= 1) return 1;
            switch (e)
            {
                case Ease.OutQuad: return -t * (t - 2);
                case Ease.OutCirc: return MathF.Sqrt(1 - (t - 1) * (t - 1));
                case Ease.OutBounce:
                    if (t < 1 / 2.75f) return 7.5625f * t * t;
                    if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                    if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                    t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
                default: return t;
            }
        }
    }

    public class Tweener : Tween
    {
        internal readonly UnityEngine.Object target;
        readonly float duration;
        readonly Func<Action<float>> begin; // reads the start value, returns the setter for an eased position
        Action<float> apply;

        internal Tweener(UnityEngine.Object target, float duration, Func<Action<float>> begin) : base(Ease.OutQuad)
        {
            this.target = target; this.duration = duration; this.begin = begin;
        }

        internal override float Duration => duration;

        internal override void GoTo(float time)
        {
            if (target == null) { Kill(); return; }
            if (state == 0) { apply = begin(); state = 1; onPlay?.Invoke(); if (state != 1) return; }
            float old = elapsed;
            elapsed = Math.Min(time, Total);
            int loop; float t;
            if (elapsed >= Total) { loop = loops - 1; t = 1; }
            else if (duration <= 0) { loop = 0; t = 1; }
            else { loop = (int)(elapsed / duration); t = (elapsed - loop * duration) / duration; }
            float e = Evaluate(ease, loopType == LoopType.Yoyo && loop % 2 == 1 ? 1 - t : t);
            if (loopType == LoopType.Incremental) e += loop;
            apply(e);
            if (elapsed != old) { onUpdate?.Invoke(); if (state != 1) return; }
            if (elapsed >= Total) Complete();
        }
    }

    public class Sequence : Tween
    {
        readonly List<(Tween t, float at)> items = new List<(Tween, float)>();
        float duration, lastAt;

        internal Sequence() : base(Ease.Linear) { }

        internal override float Duration => duration;

        // Once the sequence is playing, finished or killed, the tween is left to play on its own.
        Sequence Add(Tween t, float at)
        {
            if (state != 0 || t.state != 0) return this;
            t.owned = true;
            DOTween.active.Remove(t);
            items.Add((t, at));
            lastAt = at;
            duration = Math.Max(duration, at + t.Total);
            return this;
        }

        public Sequence Append(Tween t) => Add(t, duration);
        public Sequence Join(Tween t) => Add(t, lastAt);
        public Sequence AppendInterval(float interval)
        {
            if (state == 0) { lastAt = duration; duration += interval; }
            return this;
        }

        internal override void GoTo(float time)
        {
            if (state == 0) { state = 1; onPlay?.Invoke(); if (state != 1) return; }
            float old = elapsed;
            elapsed = Math.Min(time, duration);
            float pos = elapsed >= duration ? duration : ease == Ease.Linear ? elapsed : duration * Evaluate(ease, elapsed / duration);
            foreach (var (t, at) in items)
            {
                if (t.state >= 2 || pos < at) continue;
                t.GoTo(pos >= at + t.Total ? float.MaxValue : pos - at); // same sum as in Add: no rounding gap
                if (state != 1) return; // killed from a callback
            }
            if (elapsed != old) { onUpdate?.Invoke(); if (state != 1) return; }
            if (elapsed >= duration) Complete();
        }

        internal override void OnKill() { foreach (var (t, _) in items) t.Kill(); }
    }

    public static class DOTween
    {
        internal static readonly List<Tween> active = new List<Tween>();

        public static Sequence Sequence() => new Sequence();

        /// <summary>
        /// Only a Tweener's target is matched here; real DOTween also matches a tween's id.
        /// </summary>
        public static bool IsTweening(object targetOrId) => active.Exists(t => t is Tweener w && (object)w.target == targetOrId);

        // Advances every running tween by the scaled frame time; tweens created during this call
        // start on the next one.
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime)
        {
            // In this stub every running tween that no sequence owns is advanced here, whereas
            // real DOTween advances only tweens set to manual updating this way and plays the rest
            // itself each frame; unscaledDeltaTime is ignored.
            foreach (var t in active.ToArray())
                if (t.state < 2 && !t.owned) t.GoTo(t.elapsed + deltaTime);
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
        /// <summary>
        /// Limited to Tweener in this stub; real DOTween lets any tween loop, a Sequence included.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType = LoopType.Restart) where T : Tweener
        {
            t.loops = loops; t.loopType = loopType; return t;
        }
    }

    public static class ShortcutExtensions
    {
        // Exact at both ends: L(a, b, 0) == a and L(a, b, 1) == b.
        static float L(float a, float b, float e) => a * (1 - e) + b * e;
        static Vector3 L(Vector3 a, Vector3 b, float e) => a * (1 - e) + b * e;
        static Quaternion S(Quaternion a, Quaternion b, float e) => e <= 0 ? a : e >= 1 ? b : Quaternion.Slerp(a, b, e);

        static Tweener To(UnityEngine.Object target, float d, Func<Action<float>> begin) => new Tweener(target, d, begin);

        public static Tweener DOMove(this Transform t, Vector3 end, float d) =>
            To(t, d, () => { var a = t.position; return e => t.position = L(a, end, e); });
        public static Tweener DOMoveX(this Transform t, float end, float d) =>
            To(t, d, () => { float a = t.position.x; return e => { var p = t.position; p.x = L(a, end, e); t.position = p; }; });
        public static Tweener DOMoveY(this Transform t, float end, float d) =>
            To(t, d, () => { float a = t.position.y; return e => { var p = t.position; p.y = L(a, end, e); t.position = p; }; });
        public static Tweener DOLocalMove(this Transform t, Vector3 end, float d) =>
            To(t, d, () => { var a = t.localPosition; return e => t.localPosition = L(a, end, e); });
        public static Tweener DOLocalMoveX(this Transform t, float end, float d) =>
            To(t, d, () => { float a = t.localPosition.x; return e => { var p = t.localPosition; p.x = L(a, end, e); t.localPosition = p; }; });
        public static Tweener DOLocalMoveY(this Transform t, float end, float d) =>
            To(t, d, () => { float a = t.localPosition.y; return e => { var p = t.localPosition; p.y = L(a, end, e); t.localPosition = p; }; });
        public static Tweener DOScale(this Transform t, Vector3 end, float d) =>
            To(t, d, () => { var a = t.localScale; return e => t.localScale = L(a, end, e); });
        public static Tweener DOScale(this Transform t, float end, float d) => t.DOScale(new Vector3(end, end, end), d);

        public static Tweener DORotate(this Transform t, Vector3 end, float d, RotateMode mode = RotateMode.Fast) =>
            To(t, d, () => { var f = Rotation(t.rotation, t.eulerAngles, end, mode); return e => t.rotation = f(e); });
        public static Tweener DOLocalRotate(this Transform t, Vector3 end, float d, RotateMode mode = RotateMode.Fast) =>
            To(t, d, () => { var f = Rotation(t.localRotation, t.localEulerAngles, end, mode); return e => t.localRotation = f(e); });

        static Func<float, Quaternion> Rotation(Quaternion a, Vector3 euler, Vector3 end, RotateMode mode)
        {
            switch (mode)
            {
                case RotateMode.FastBeyond360: return e => Quaternion.Euler(L(euler, end, e));
                case RotateMode.WorldAxisAdd: return e => Quaternion.Euler(end * e) * a;
                case RotateMode.LocalAxisAdd: return e => a * Quaternion.Euler(end * e);
                default: var b = Quaternion.Euler(end); return e => S(a, b, e);
            }
        }

        public static Tweener DOLookAt(this Transform t, Vector3 towards, float d) =>
            To(t, d, () => { var a = t.rotation; var b = Quaternion.LookRotation(towards - t.position); return e => t.rotation = S(a, b, e); });

        public static Tweener DOFade(this TextMeshPro t, float end, float d) =>
            To(t, d, () => { float a = t.alpha; return e => t.alpha = L(a, end, e); });
    }
}
