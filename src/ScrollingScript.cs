/*
 * Moves its object up by the camera Game's scrollSpeed times the frame time on each Update.
 */
using UnityEngine;

public class ScrollingScript : MonoBehaviour {

	public virtual void Start () {
	}

	public virtual void Update () {
		Vector3 p = transform.position;
		p.y += Camera.main.GetComponent<Game>().scrollSpeed * Time.deltaTime;
		transform.position = p;
	}
}
