using UnityEngine;

/// <summary>
/// This component holds no logic and only serves as a marker.
/// </summary>
public class RecountCoint : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
