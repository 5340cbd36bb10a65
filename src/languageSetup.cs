/*
 * Looks up display text by key; only "level" is defined, and any other key throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using UnityEngine;

public class languageSetup : MonoBehaviour
{
	public static languageSetup langObj;

	Dictionary<string, string> texts = new() { ["level"] = "Level" };

	void Awake()
	{
		langObj = this;
	}

	public string getNsetText(string key)
	{
		return texts[key];
	}
}
