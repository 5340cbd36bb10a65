// Stand-in for the iTween plug-in: only what the project calls.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear }

	Hashtable args;
	bool scale;
	Vector3 from, to;
	float elapsed;

	public static Hashtable Hash(params object[] pairs)
	{
		Hashtable h = new();
		for (int i = 0; i < pairs.Length; i += 2) h[pairs[i]] = pairs[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args) => Add(target, args, false, (Vector3)args["position"]);

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Vector3 to = target.transform.localScale;
		to.y = Convert.ToSingle(args["y"]);
		Add(target, args, true, to);
	}

	static void Add(GameObject target, Hashtable args, bool scale, Vector3 to)
	{
		iTween t = target.AddComponent<iTween>();
		t.args = args;
		t.scale = scale;
		t.from = scale ? target.transform.localScale : target.transform.position;
		t.to = to;
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween t in FindObjectsOfType<iTween>())
			if (t.gameObject == target) t.enabled = false;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float f = Math.Clamp((elapsed - Convert.ToSingle(args["delay"])) / Convert.ToSingle(args["time"]), 0, 1);
		// Always linear and ignores any easetype argument, unlike iTween, which eases, by default
		// with easeOutExpo.
		Vector3 v = from * (1 - f) + to * f;
		if (scale) transform.localScale = v; else transform.position = v;
		if (f < 1) return;
		enabled = false;
		if (args["onCompleteTarget"] is GameObject g) g.SendMessage((string)args["onComplete"]);
	}
}
