using UnityEngine;

public class LabelUpUi : MLabel {


	public int order = 3;
	public int layer = 3;
	/// <summary>
	/// Sorting order and layer come from the inspector so the label draws above game sprites.
	/// </summary>
	void Start () {
	 GetComponent<MeshRenderer>().sortingOrder = order;
	 GetComponent<MeshRenderer>().sortingLayerID = layer;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
