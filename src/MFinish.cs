/*
 * End-of-level overlay that dims its background to half opacity. It wires three buttons to play a
 * press sound on down and, on click, to play a release sound and load the menu, level list or game
 * scene.
 */
using UnityEngine;

public class MFinish : MScene {
	public MLabel 		textLabel;
	
	protected override void InitGui()
	{
		base.InitGui();
		back.GetComponent<MSprite>().alpha = 0.5f;
		getButton("MenuButton").onDown = (MButton a)=>
		{
			getSound("DownSnd").play();
		};
		getButton("MenuButton").onClick = (MButton a)=>
		{
			getSound("UpSnd").play();
			// Time.timeScale is global and persists across scene loads, so it is reset before
			// leaving.
			Time.timeScale = 1;
			Application.LoadLevel("Menu");
		};
		getButton("Resume").onDown = (MButton a)=>
		{
			getSound("DownSnd").play();
		};
		getButton("Resume").onClick = (MButton a)=>
		{
			getSound("UpSnd").play();
			Time.timeScale = 1;
			Application.LoadLevel("Levels");
		};
		getButton("Replay").onDown = (MButton a)=>
		{
			getSound("DownSnd").play();
		};
		getButton("Replay").onClick = (MButton a)=>
		{
			getSound("UpSnd").play();
			Time.timeScale = 1;
			Application.LoadLevel("Game");
		};
		distribToLayer();
	}
	
	public override void distribToLayer()
    {
		// The label is moved to the ui sorting layer so it draws in the ui layer.
		textLabel.gameObject.renderer.sortingLayerName = "ui";
    }
}
