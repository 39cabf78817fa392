/*
 * Shortcuts over the transform and renderer: position, z rotation and rendered width and height to
 * read; single scale axes and sprite alpha to write.
 */
using UnityEngine;

public class MSprite : MonoBehaviour {
	public float x { get { return transform.position.x; } }
	public float y { get { return transform.position.y; } }
	public float rotation { get { return transform.rotation.eulerAngles.z; } }
	/// <summary>
	/// The vector is a copy, so one field is changed and the whole vector is written back.
	/// </summary>
	public float scaleX { set { Vector3 s = transform.localScale; s.x = value; transform.localScale = s; } }
	public float scaleY { set { Vector3 s = transform.localScale; s.y = value; transform.localScale = s; } }
	public float width { get { return renderer.bounds.size.x; } }
	public float height { get { return renderer.bounds.size.y; } }
	public float alpha { set { SpriteRenderer r = GetComponent<SpriteRenderer>(); Color c = r.color; c.a = value; r.color = c; } }
}
