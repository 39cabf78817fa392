// The Unity player's part: builds the Game scene in code, runs its frames and feeds it typed input.
using System.Linq;
using UnityEngine;

public static class Example {

	/// <summary>
	/// Each space-separated name is looked up first as a type in the assembly holding Game, then as
	/// "UnityEngine." plus the name in the assembly holding Camera, so "Camera Game" adds the
	/// engine camera and the game script.
	/// </summary>
	static GameObject Make (string name, float x, float y, string components) {
		GameObject g = new GameObject(name);
		g.transform.position = new Vector3(x, y, 0);
		foreach (string c in components.Split(' '))
			g.AddComponent(typeof(Game).Assembly.GetType(c) ?? typeof(Camera).Assembly.GetType("UnityEngine." + c));
		return g;
	}

	static MAnimatedSprite Frames (GameObject g, int count) {
		MAnimatedSprite s = g.GetComponent<MAnimatedSprite>();
		// Frames are named by 1-based number so a test can read the shown frame from the sprite
		// name: count 3 gives "1", "2", "3".
		s.frames = Enumerable.Range(1, count).Select(i => new Sprite { name = "" + i }).ToArray();
		return s;
	}

	public static Game Build () {
		Application.LoadLevel("Game");
		// Time scale is set back to 1 because Game.Complete leaves it at 0 when a level ends.
		Time.timeScale = 1;
		MApplication.instance.profile = new MApplication.Profile { magnite = 2, potion = 1 };
		Make("Main Camera", 0, 0, "Camera Game").GetComponent<Camera>().aspect = 0.6f;
		Frames(Make("player", 0, 2, "SpriteRenderer MAnimatedSprite"), 1);
		Frames(Make("BonusAS", 2, 4, "SpriteRenderer MAnimatedSprite"), 3).gotoAndStop(1);
		Make("Background", 0, 0, "SpriteRenderer MSprite MyBacScript");
		GameObject ground = Make("Ground", 0, 0, "SpriteRenderer GroundScrolling");
		// Ground stays inactive as the template the spawner copies; GameObject.Find skips inactive
		// objects.
		ground.SetActive(false);
		Make("Spawner", 0, -4, "AddGround").GetComponent<AddGround>().ground = ground;
		Make("Coin1", -1, 0, "SpriteRenderer MSprite Rigidbody2D CointScript");
		Make("Coin2", 1, -8, "SpriteRenderer MSprite Rigidbody2D CointScript");
		Make("Heart", 0, -3, "SpriteRenderer MSprite Rigidbody2D HeartScript");
		Frames(Make("Enemy1", -2, -1, "SpriteRenderer EnemyAS"), 2);
		Frames(Make("Enemy2", 2, 1, "SpriteRenderer EnemyAS"), 2);
		foreach (string s in new[] { "SoundBoom", "SoundMagnite", "SoundBonusPole", "DownSnd", "UpSnd" })
			Make(s, 0, 0, "AudioSource MSound");
		Game game = Camera.main.GetComponent<Game>();
		game.magniteButton = Make("Magnite", -2, 4.5f, "SpriteRenderer MButton MagniteScript");
		game.potionButton = Make("Potion", -1, 4.5f, "SpriteRenderer MButton PotionScript");
		Make("Coins", 0, 4.5f, "MeshRenderer LabelUpUi RecountCoint");
		GameObject bar = Make("Progress", 2.8f, 0, "SpriteRenderer MSprite");
		bar.renderer.size = new Vector2(0.2f, 4);
		Make("Marker", 2.8f, 0, "ProgressDown").transform.parent = bar.transform;
		game.finish = Make("Finish", 0, 0, "MFinish").GetComponent<MFinish>();
		game.finish.back = Make("Back", 0, 0, "SpriteRenderer MSprite");
		game.finish.textLabel = Make("Result", 0, 1, "MeshRenderer MLabel").GetComponent<MLabel>();
		// Back and Result already exist and are found by name, the three buttons are made here,
		// and all five become children of the finish panel, so hiding the panel next hides them
		// too.
		foreach (string s in new[] { "Back", "Result", "MenuButton", "Resume", "Replay" })
			(GameObject.Find(s) ?? Make(s, 0, -1, "MButton")).transform.parent = game.finish.transform;
		game.finish.gameObject.SetActive(false);
		// A zero-length frame runs every Start before the game is handed back.
		Engine.Frame(0);
		return game;
	}

	public static void Run (float seconds) {
		// Thirty frames per simulated second: 0.1 seconds gives 3 frames of 1/30 s each.
		for (int i = 0; i < seconds * 30; i++) Engine.Frame(1 / 30f);
	}

	public static string Input (string line) {
		// The first word is the command and the last is the object name; "run" ignores the lookup,
		// and other commands need an active object whose renderer, if it has one, is enabled.
		// Every accepted line returns a status line of game and profile values.
		string[] w = line.Split(' ');
		GameObject g = GameObject.Find(w.Last());
		if (w[0] == "run") Run(float.Parse(w[1]));
		else if (g == null || g.renderer?.enabled == false) return "no object " + w.Last();
		else if (w[0] == "click") { g.SendMessage("OnMouseDown"); g.SendMessage("OnMouseUpAsButton"); }
		else if (w[0] == "hit") g.SendMessage("OnCollisionEnter2D", new Collision2D());
		Game game = Object.FindObjectOfType<Game>();
		MApplication.Profile p = MApplication.instance.profile;
		return $"coins {game?.coins} lives {game?.lives} magnet {game?.magnite} shield {game?.forceFild} magnets {p.magnite} potions {p.potion} timeScale {Time.timeScale} level {Application.loadedLevelName} finish {game?.finish.textLabel.text}";
	}

	static void Main () {
		Build();
		// Reads lines until input ends and prints one status line for each.
		for (string line; (line = System.Console.ReadLine()) != null; ) System.Console.WriteLine(Input(line));
	}
}
