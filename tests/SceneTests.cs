/*
 * Runs the scene in the stub engine and checks positions, scales, visibility and printed output at
 * set times. The constructor rebuilds the scene through LoadScene before each test.
 */
using System.IO;
using UnityEngine;
using Xunit;
using static Program;

public class SceneTests
{
	public SceneTests() => LoadScene();

	[Fact]
	public void MainShowsTheScreenThenCloses()
	{
		StringWriter output = new();
		// Captures console output, where the stub prints sounds and Main prints its summary line.
		System.Console.SetOut(output);
		Main();
		Assert.Contains("Level 1, Dorbedex y 11, flag y 5\nSound close\nScene LevelSelection", output.ToString());
	}

	[Fact]
	public void OpeningDropsThePageAndStopsTheCharacters()
	{
		Play(0.1f);
		LFAnim page = LFAnim.obj;
		page.gameObject.SetActive(true);
		float scale = Character.transform.localScale.y;
		Assert.Equal(10, page.transform.position.y);
		Play(1.1f);
		Assert.Equal(0, page.transform.position.y);
		Assert.Equal(scale, Character.transform.localScale.y);
		Assert.True(Character.Char.enabled);
		Assert.True(page.FreeCoinsImage.activeSelf);
		Assert.All(page.hearts, h => Assert.Equal(1, h.GetComponent<SpriteRenderer>().color.a));
	}

	[Fact]
	public void FlagDropsOntoItsSpotAndIsRemoved()
	{
		LSFlagCharacter flag = LSFlagCharacter.obj;
		flag.PlayAnim(new(2, 5, 0));
		// The flag is expected to start 20 units above its target y of 5 and, after half a second,
		// to sit halfway at 15.
		Assert.Equal(25, flag.transform.position.y);
		Play(0.5f);
		Assert.Equal(15, flag.transform.position.y, 1);
		flag.RemoveFlag();
		Assert.False(flag.flagObj.activeSelf);
	}

	[Fact]
	public void CharacterBreathesAndBlinks()
	{
		Play(0.5f);
		// Expects the scale to dip to 0.97 and return to 1, checked to two decimals.
		Assert.Equal(0.97, Character.transform.localScale.y, 2);
		Play(0.5f);
		Assert.Equal(1, Character.transform.localScale.y, 2);
		Play(0.1f);
		Assert.False(Character.Char.enabled);
		Play(2);
		Assert.True(Character.Char.enabled);
		Play(1);
		Assert.False(Character.Char.enabled);
	}
}
