using UnityEngine;

public class optinsbtn : MonoBehaviour {
	
	public GameObject audioWindow;
	bool showing;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Each press toggles audioWindow; showing starts false, so the first press shows it.
	/// </summary>
	void OnMouseDown()
	{
		if (showing)
		{
			audioWindow.SetActive(false);
			showing = false;
		}
		else
		{
			audioWindow.SetActive(true);
			showing = true;
		}
	
	}
}
