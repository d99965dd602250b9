using UnityEngine;

/// <summary>
/// text1 is idle, text2 hover, text3 pressed.
/// </summary>
public class btntextures : MonoBehaviour {
	
	public Texture text1;
	public Texture text2;
	public Texture text3;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseEnter()
	{
		renderer.material.mainTexture = text2;
		
	}
	
	void OnMouseExit()
	{
		renderer.material.mainTexture = text1;
	}
	
	void OnMouseDown()
	{
		renderer.material.mainTexture = text3;
		
	}
	
	void OnMouseUp()
	{
		// Release returns to the hover texture, not the idle one.
		renderer.material.mainTexture = text2;
		
	}
}
