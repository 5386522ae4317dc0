// Stand-in for the iTween tween library, which no registry serves: MoveTo, ScaleTo and FadeTo.
// Each tween is a component on its target that the frame loop runs; after its delay it eases from
// where the target then is and ends exactly on the target values.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBack, easeInOutBack, easeInOutBounce, easeInCirc, easeOutBounce, easeOutBack }

	private string method;
	private Hashtable args;
	private float elapsed;
	private bool begun;
	private Vector3 from;
	private Vector3 to;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void FadeTo(GameObject target, Hashtable args)
	{
		Launch(target, "fade", args);
	}

	private static void Launch(GameObject target, string method, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.method = method;
		tween.args = args;
	}

	private void Update()
	{
		elapsed += Time.deltaTime;
		float t = (elapsed - Get("delay", 0f)) / Get("time", 1f);
		if (t < 0)
			return;
		if (!begun)
		{
			begun = true;
			from = Current();
			to = method == "fade" ? new Vector3(Get("alpha", from.x), 0, 0) : new Vector3(Get("x", from.x), Get("y", from.y), Get("z", from.z));
		}
		Apply(t >= 1 ? to : from + (to - from) * Ease(t));
		if (t >= 1)
			Destroy(this, 0f);
	}

	private float Get(string key, float fallback)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
	}

	// A fade keeps its alpha in x.
	private Vector3 Current()
	{
		if (method == "move")
			return transform.position;
		if (method == "scale")
			return transform.localScale;
		return new Vector3(GetComponent<GUITexture>().color.a, 0, 0);
	}

	private void Apply(Vector3 value)
	{
		if (method == "move")
			transform.position = value;
		else if (method == "scale")
			transform.localScale = value;
		else
		{
			GUITexture texture = GetComponent<GUITexture>();
			Color color = texture.color;
			color.a = value.x;
			texture.color = color;
		}
	}

	// The share of the way covered at t (0..1); the back curves overshoot, the bounce curves rebound.
	private float Ease(float t)
	{
		const float s = 1.70158f;
		const float s2 = s * 1.525f;
		switch (args.ContainsKey("easetype") ? (EaseType)args["easetype"] : EaseType.linear)
		{
			case EaseType.easeInBack:
				return t * t * ((s + 1) * t - s);
			case EaseType.easeOutBack:
				t -= 1;
				return t * t * ((s + 1) * t + s) + 1;
			case EaseType.easeInOutBack:
				t *= 2;
				if (t < 1)
					return t * t * ((s2 + 1) * t - s2) / 2;
				t -= 2;
				return (t * t * ((s2 + 1) * t + s2) + 2) / 2;
			case EaseType.easeInCirc:
				return 1 - (float)Math.Sqrt(1 - t * t);
			case EaseType.easeOutBounce:
				return Bounce(t);
			case EaseType.easeInOutBounce:
				return t < 0.5f ? (1 - Bounce(1 - 2 * t)) / 2 : (1 + Bounce(2 * t - 1)) / 2;
			default:
				return t;
		}
	}

	private static float Bounce(float t)
	{
		const float k = 7.5625f;
		if (t < 1 / 2.75f)
			return k * t * t;
		if (t < 2 / 2.75f)
			return k * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return k * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return k * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
