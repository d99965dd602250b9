using UnityEngine;

public class camerascripts : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
		// Forces a 16:10 aspect ratio whatever the window shape is.
		camera.aspect = 1.6f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
}
