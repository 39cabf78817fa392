/*
 * Builds a fresh scene for each test through the field initializer, then drives it with frames,
 * direct field changes and typed commands and checks lives, coins, sounds, labels and time scale.
 * An object's frame is read from its sprite name, and a sound counts as played once its source
 * reports playing.
 */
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
	public void Ground () {
		// The new ground piece is expected to copy the player's 30-degree tilt.
		Find("player").transform.rotation = Quaternion.Euler(0, 0, 30);
		Run(1);
		Transform piece = Find("Ground(Clone)").transform;
		Assert.Equal(30, piece.rotation.eulerAngles.z);
		Run(0.5f);
		// The position is checked to one decimal place after half a second more.
		Assert.Equal(-3.5f, piece.position.y, 1);
		// Moved above the view, whose top edge is at y 5, the piece should be gone.
		piece.position = new Vector3(0, 6, 0);
		Run(0.1f);
		Assert.Null(Find("Ground(Clone)"));
	}

	[Fact]
	public void Coins () {
		// At x 9 Coin1 is past the view's half-width of 3, so it should go while Coin2 stays.
		Find("Coin1").transform.position = new Vector3(9, 0, 0);
		Run(0.1f);
		Assert.True(Find("Coin1") == null && Find("Coin2") != null);
		game.magnite = true;
		Run(1);
		Assert.True(Find("Coin2").transform.position.y > -4);
		Input("hit Coin2");
		Run(0.1f);
		Assert.True(Find("Coin2") == null && Find("Coins").GetComponent<MLabel>().text == "1");
	}

	[Fact]
	public void Heart () {
		Input("hit Heart");
		Assert.Equal(4, game.lives);
	}

	[Fact]
	public void Enemies () {
		string frame = Frame("Enemy1");
		Engine.Frame(0);
		// A zero-length frame must not advance the animation.
		Assert.Equal(frame, Frame("Enemy1"));
		game.lives = 1;
		Input("hit Enemy1");
		Assert.True(Played("SoundBoom") && Time.timeScale == 0);
		Assert.Equal("Level failed", game.finish.textLabel.text);
		Find("Enemy2").transform.position = new Vector3(0, 9, 0);
		Run(0.1f);
		Assert.True(Find("Enemy1") == null && Find("Enemy2") == null);
	}

	[Fact]
	public void Magnet () {
		Input("click Magnite");
		// The potion click is expected to do nothing while the magnet is on.
		Input("click Potion");
		Assert.True(Frame("BonusAS") == "2" && Played("SoundMagnite") && profile.magnite == 1 && profile.potion == 1);
		// The magnet lasts about 7 seconds, after which the bonus icon returns to frame 1.
		Run(6.9f);
		Assert.True(game.magnite);
		Run(0.2f);
		Assert.False(game.magnite);
		Assert.Equal("1", Frame("BonusAS"));
	}

	[Fact]
	public void ShieldPotion () {
		Input("click Potion");
		Input("click Magnite");
		Assert.True(Frame("BonusAS") == "3" && Played("SoundBonusPole") && profile.potion == 0 && profile.magnite == 2);
		Assert.True(!Find("Potion").renderer.enabled && Find("Magnite").renderer.enabled);
		Input("hit Enemy1");
		Input("hit Heart");
		// Under the shield the enemy costs nothing and the heart adds one, so lives go from 3 to
		// 4; once the shield wears off, an enemy costs one.
		Assert.Equal(4, game.lives);
		Run(7.1f);
		Input("hit Enemy2");
		Assert.Equal(3, game.lives);
		Assert.Equal("1", Frame("BonusAS"));
	}

	[Fact]
	public void LevelProgress () {
		// With a 2-second flight the marker is halfway, at y 0, after 1 second and ends the level
		// with 3 stars soon after 2.
		Find("Marker").GetComponent<ProgressDown>().timeFly = 2;
		Run(1);
		Assert.Equal(0, Find("Marker").transform.position.y, 1);
		Run(1.1f);
		Assert.True(Time.timeScale == 0 && Find("Replay") != null);
		Assert.Equal("Level complete: 3 stars", game.finish.textLabel.text);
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
		Assert.True(down.isPlaying && up.isPlaying && Find("player") == null);
		Assert.Equal(level, Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void Background () {
		Assert.Equal(new Vector3(10, 10, 0), Find("Background").renderer.bounds.size);
	}

	[Fact]
	public void UiLabel () {
		Renderer label = Find("Coins").renderer;
		Assert.True(label.sortingOrder == 3 && label.sortingLayerID == 3);
	}
}
