/*
 * Click toggle that mirrors audioOnOff into PlayerPrefs key "Player Score" as 1 for false and 0
 * for true, showing text1 or text4 to match; mouse down shows a pressed texture, mouse up flips
 * and saves.
 */
using UnityEngine;

public class audiobtn : MonoBehaviour {
	
	public Texture text1;
	public Texture text2;
	public Texture text3;
	public Texture text4;

	public int audio;

	public bool audioOnOff = true;

	private bool SetAudio; 

	// Use this for initialization
	void Start () {
		// A missing key reads 0, so the toggle starts on.
		audio = PlayerPrefs.GetInt("Player Score"); 
		
		if ( audio == 1)
		{
			renderer.material.mainTexture = text4;
			audioOnOff = false;
		}
		else
		{
		renderer.material.mainTexture = text1;
			audioOnOff = true;
		}

	}
	
	void OnMouseDown()
	{
		if (audioOnOff)
		{
			renderer.material.mainTexture = text3;
		}
		else
		{
			renderer.material.mainTexture = text2;
		}
	}
	
	void OnMouseUp()
	{
		if (audioOnOff)
		{
			renderer.material.mainTexture = text4;
			audioOnOff = false;
			PlayerPrefs.SetInt("Player Score", 1); 
			Debug.Log(PlayerPrefs.GetInt("Player Score")); 
		}
		else
		{
			renderer.material.mainTexture = text1;
			audioOnOff = true;
			PlayerPrefs.SetInt("Player Score", 0); 
			Debug.Log(PlayerPrefs.GetInt("Player Score")); 
		}
	}
}
