using UnityEngine;

public class openUrl : MonoBehaviour {

	public string url;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Opens the inspector-set url on mouse release.
	/// </summary>
	void OnMouseUp()
	{
		Application.OpenURL(url);
	}
}
