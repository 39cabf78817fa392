/*
 * Forwards mouse-down and click messages to optional callbacks, each given this button.
 */
using UnityEngine;

public class MButton : MonoBehaviour {
	public System.Action<MButton> onDown;
	public System.Action<MButton> onClick;

	void OnMouseDown () {
		if(onDown != null) onDown(this);
	}

	void OnMouseUpAsButton () {
		if(onClick != null) onClick(this);
	}
}
