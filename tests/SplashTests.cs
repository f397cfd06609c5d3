/*
 * Checks that the splash screen's Start loads the main menu level.
 */
using UnityEngine;
using Xunit;

public class SplashTests : Scene
{
	[Fact]
	public void StartOpensTheMainMenu()
	{
		new GameObject("splash").AddComponent<splash>().Start();

		Assert.Equal("mainmenu", Application.loadedLevelName);
	}
}
