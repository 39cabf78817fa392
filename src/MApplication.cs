/*
 * One shared instance holds the magnet and potion counts and computes the world rectangle the main
 * camera sees.
 */
using UnityEngine;

public class MApplication {
	public static MApplication instance = new MApplication();
	public Profile profile = new Profile();

	public Rect worldViewArea {
		get {
			Camera c = Camera.main;
			float h = c.orthographicSize, w = h * c.aspect;
			// Size 5 and aspect 0.6 at the origin give x -3, y -5, 6 wide and 10 tall.
			return new Rect(c.transform.position.x - w, c.transform.position.y - h, 2 * w, 2 * h);
		}
	}

	public class Profile {
		public int magnite;
		public int potion;
	}
}
