// Stand-in for the bought tween library: scale and move tweens with eases and ping-pong, run on
// the engine stand-in's frames in scaled time. Written from the game's calls alone.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { linear, easeInQuad, easeOutQuad, easeInOutQuad, easeInOutElastic, easeInOutBounce }

public class LTDescr
{
    internal Transform target;
    internal bool scale;
    internal Vector3 from, to;
    internal float time, elapsed;
    internal int pingPongs;
    internal LeanTweenType ease;

    public LTDescr setEase(LeanTweenType ease)
    {
        this.ease = ease;
        return this;
    }

    // Goes to the target and back this many times.
    public LTDescr setLoopPingPong(int loops)
    {
        pingPongs = loops;
        return this;
    }
}

public static class LeanTween
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();
    static Runner runner;

    public static LTDescr scale(RectTransform rectTrans, Vector3 to, float time) => Add(rectTrans, true, to, time);

    public static LTDescr scale(GameObject gameObject, Vector3 to, float time) => Add(gameObject.transform, true, to, time);

    /// <summary>
    /// LeanTween itself moves a RectTransform's anchoredPosition3D; this stub moves localPosition
    /// instead.
    /// </summary>
    public static LTDescr move(RectTransform rectTrans, Vector3 to, float time) => Add(rectTrans, false, to, time);

    // A newer tween of the same object and property takes over from the older one.
    static LTDescr Add(Transform target, bool scale, Vector3 to, float time)
    {
        if (runner == null)
        {
            tweens.Clear();
            GameObject go = new GameObject("~LeanTween");
            UnityEngine.Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<Runner>();
        }
        // LeanTween itself does not cancel an earlier tween on the same object; both keep running
        // until one is cancelled.
        tweens.RemoveAll(t => t.target == target && t.scale == scale);
        LTDescr tween = new LTDescr { target = target, scale = scale, from = scale ? target.localScale : target.localPosition, to = to, time = time };
        tweens.Add(tween);
        return tween;
    }

    static float Ease(LeanTweenType type, float t)
    {
        switch (type)
        {
            case LeanTweenType.easeInQuad: return t * t;
            case LeanTweenType.easeOutQuad: return t * (2 - t);
            case LeanTweenType.easeInOutQuad: return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
            case LeanTweenType.easeInOutElastic:
                if (t <= 0 || t >= 1) return t <= 0 ? 0 : 1;
                double u = 2 * t - 1, wave = Math.Sin((u - 0.1125) * 2 * Math.PI / 0.45);
                return (float)(u < 0 ? -0.5 * Math.Pow(2, 10 * u) * wave : 0.5 * Math.Pow(2, -10 * u) * wave + 1);
            case LeanTweenType.easeInOutBounce: return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
            default: return t;
        }
    }

    static float Bounce(float t)
    {
        if (t < 1 / 2.75f) return 7.5625f * t * t;
        if (t < 2 / 2.75f) return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
        if (t < 2.5f / 2.75f) return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
        return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
    }

    class Runner : MonoBehaviour
    {
        void Update()
        {
            foreach (LTDescr tween in tweens.ToArray())
            {
                tween.elapsed += Time.deltaTime;
                float span = tween.pingPongs > 0 ? tween.time * 2 * tween.pingPongs : tween.time;
                float p = tween.time > 0 ? Math.Min(tween.elapsed, span) / tween.time : 1;
                float t = tween.pingPongs > 0 ? p - (int)p : Math.Min(p, 1);
                if (tween.pingPongs > 0 && (int)p % 2 == 1) t = 1 - t;
                Vector3 value = tween.from + (tween.to - tween.from) * Ease(tween.ease, t);
                if (tween.target == null || tween.elapsed >= span) tweens.Remove(tween);
                if (tween.target == null) continue;
                if (tween.scale) tween.target.localScale = value;
                else tween.target.localPosition = value;
            }
        }
    }
}
