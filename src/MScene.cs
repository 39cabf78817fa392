/*
 * Base scene: Start runs the overridable InitGui, and helpers get the MButton or MSound of the
 * active object with a given name.
 */
using UnityEngine;

public class MScene : MonoBehaviour {
	public GameObject back;

	void Start () {
		InitGui();
	}

	protected virtual void InitGui () {
	}

	public virtual void distribToLayer () {
	}

	protected MButton getButton (string name) {
		return GameObject.Find(name).GetComponent<MButton>();
	}

	protected MSound getSound (string name) {
		return GameObject.Find(name).GetComponent<MSound>();
	}
}
