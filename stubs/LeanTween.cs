// Stand-in for the LeanTween tween library (written here from the scripts' calls, not its code):
// moves an object's local x or y to a target over a time, after a delay, eased as named, advanced
// by the engine's frames and ending exactly on the target.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType
{
	linear, easeInSine, easeOutSine
}

public class LTDescr
{
	internal GameObject target;
	internal bool vertical;
	internal float from;
	internal float to;
	internal float time;
	internal float delay;
	internal float elapsed;
	internal bool started;
	internal LeanTweenType ease = LeanTweenType.linear;

	public LTDescr setEase(LeanTweenType easeType)
	{
		ease = easeType;
		return this;
	}

	public LTDescr setDelay(float delay)
	{
		this.delay = delay;
		return this;
	}
}

public static class LeanTween
{
	static readonly List<LTDescr> tweens = new List<LTDescr>();

	static LeanTween()
	{
		Engine.frameEnded += Advance;
	}

	public static LTDescr moveLocalX(GameObject gameObject, float to, float time)
	{
		return Add(new LTDescr { target = gameObject, to = to, time = time });
	}

	public static LTDescr moveLocalY(GameObject gameObject, float to, float time)
	{
		return Add(new LTDescr { target = gameObject, to = to, time = time, vertical = true });
	}

	static LTDescr Add(LTDescr tween)
	{
		tweens.Add(tween);
		return tween;
	}

	static void Advance(float deltaTime)
	{
		foreach (LTDescr tween in tweens.ToArray())
		{
			if (tween.target.destroyed)
			{
				tweens.Remove(tween);
				continue;
			}
			tween.elapsed += deltaTime;
			if (tween.elapsed < tween.delay)
				continue;
			Vector3 position = tween.target.transform.localPosition;
			if (!tween.started)
				tween.from = tween.vertical ? position.y : position.x;
			tween.started = true;
			float t = tween.time > 0 ? Math.Min(1, (tween.elapsed - tween.delay) / tween.time) : 1;
			float eased = t;
			if (tween.ease == LeanTweenType.easeInSine)
				eased = 1 - MathF.Cos(t * MathF.PI / 2);
			else if (tween.ease == LeanTweenType.easeOutSine)
				eased = MathF.Sin(t * MathF.PI / 2);
			float value = t < 1 ? tween.from + (tween.to - tween.from) * eased : tween.to;
			if (tween.vertical)
				position.y = value;
			else
				position.x = value;
			tween.target.transform.localPosition = position;
			if (t >= 1)
				tweens.Remove(tween);
		}
	}
}
