using UnityEngine;
using Xunit;
using static Example;

public class GameTests {
	Game game = Build();
	MApplication.Profile profile => MApplication.instance.profile;

	static GameObject Find (string name) => GameObject.Find(name);
	static string Frame (string name) => ((SpriteRenderer)Find(name).renderer).sprite.name;
	static bool Played (string name) => Find(name).GetComponent<AudioSource>().isPlaying;

	[Fact]
	public void Magnet () {
		Input("click Magnite");
		Input("click Potion");
		Assert.True(Frame("BonusAS") == "2" && Played("SoundMagnite") && profile.magnite == 1 && profile.potion == 1);
		Run(6.9f);
		Assert.True(game.magnite);
		Run(0.2f);
		Assert.False(game.magnite);
		Assert.Equal("1", Frame("BonusAS"));
	}

	[Theory]
	[InlineData("MenuButton", "Menu")]
	[InlineData("Resume", "Levels")]
	[InlineData("Replay", "Game")]
	public void FinishScreen (string button, string level) {
		game.Complete(true, 3);
		Run(0.1f);
		Assert.Equal(0.5f, ((SpriteRenderer)Find("Back").renderer).color.a);
		Assert.Equal("ui", Find("Result").renderer.sortingLayerName);
		AudioSource down = Find("DownSnd").GetComponent<AudioSource>(), up = Find("UpSnd").GetComponent<AudioSource>();
		Input("click " + button);
		Assert.True(down.isPlaying && up.isPlaying);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}
}
