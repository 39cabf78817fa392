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
}
