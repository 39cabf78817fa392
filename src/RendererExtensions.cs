using UnityEngine;

public static class RendererExtensions {

	// True while the renderer's bounds overlap the camera's view
	public static bool IsVisibleFrom (this Renderer renderer, Camera camera) {
		Vector3 c = camera.transform.position, p = renderer.bounds.center, s = renderer.bounds.size;
		float h = camera.orthographicSize;
		return Mathf.Abs(p.x - c.x) < s.x / 2 + h * camera.aspect && Mathf.Abs(p.y - c.y) < s.y / 2 + h;
	}
}
