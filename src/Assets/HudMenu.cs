/*
 * Each GUI pass draws a background box and a play button that loads build index 1.
 */
using UnityEngine;

public class HudMenu : MonoBehaviour {
	public Texture mainbg;
	public int BoxWidth;
	public int BoxHeight;
	public int Reserved3;
	public int Reserved4;
	public int Reserved5;
	public int Reserved6;
	public int Reserved7;
	public int Reserved8;
	public int Reserved9;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI()
	{
		// Top edge starts at half the screen height; size comes from BoxWidth and BoxHeight.
		GUI.Box(new Rect(15, Screen.height/2, BoxWidth,  BoxHeight), mainbg);
		
		if(GUI.Button(new Rect(10,10,100,100), "play"))
		{
			Application.LoadLevel(1);
		}
		
	}
}
