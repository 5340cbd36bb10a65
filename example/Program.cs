/*
 * Builds a scene of the game's components in the stub engine and runs it; Main sets input, drops
 * the flag, plays a second, opens the page, plays another, prints the title and heights, then
 * closes the page.
 */
using System;
using UnityEngine;

// Unity's part: builds the scene, plays frames.
public static class Program
{
	public static Dorbedex Player;
	public static LS_CharAnim Character;

	public static void LoadScene()
	{
		// Fields set after AddComponent are still unset when that component's Awake runs, because
		// the stub calls Awake inside AddComponent.
		GameObject game = new();
		game.AddComponent<LController>();
		game.AddComponent<TargetBoard>().LevelNo = 1;
		game.AddComponent<languageSetup>();
		game.AddComponent<AllAnimController>();
		game.AddComponent<onMouseDownFun>();
		RPlayer sounds = game.AddComponent<RPlayer>();
		sounds.Source5 = game.AddComponent<AudioSource>();
		sounds.Source5Clips = new[] { new AudioClip { name = "close" } };
		LFAnim page = new GameObject().AddComponent<LFAnim>();
		page.LFTitleTxt = page.gameObject.AddComponent<TextMesh>();
		page.FreeCoinsImage = new GameObject();
		page.hearts = new GameObject[5];
		for (int i = 0; i < 5; i++)
			(page.hearts[i] = new GameObject()).AddComponent<SpriteRenderer>();
		new GameObject().AddComponent<LSFlagCharacter>().flagObj = new GameObject();
		Character = new GameObject().AddComponent<LS_CharAnim>();
		Character.Char = Character.gameObject.AddComponent<Animator>();
		Player = new GameObject().AddComponent<Dorbedex>();
		Player.transform.position = new(0, 9, 0);
	}

	public static void Play(float seconds)
	{
		// Runs fifty 0.02 s frames per second; for example, Play(0.5f) runs 25 frames, because the
		// loop stops once i reaches seconds * 50.
		for (int i = 0; i < seconds * 50; i++)
			Engine.Frame(0.02f);
	}

	public static void Main()
	{
		LoadScene();
		Input.vertical = 1;
		LSFlagCharacter.obj.PlayAnim(new(2, 5, 0));
		Play(1);
		LFAnim.obj.gameObject.SetActive(true);
		Play(1);
		Console.WriteLine($"{LFAnim.obj.LFTitleTxt.text}, Dorbedex y {Player.transform.position.y}, flag y {LSFlagCharacter.obj.transform.position.y}");
		LFAnim.obj.HidePageAnimation();
	}
}
