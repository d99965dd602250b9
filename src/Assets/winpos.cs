using UnityEngine;

/// <summary>
/// Copies winposgo's position and rotation every frame, so this object follows it.
/// </summary>
public class winpos : MonoBehaviour {
	public GameObject winposgo;

	// Use this for initialization
	void Start () {
		transform.position = winposgo.transform.position;
		transform.rotation = winposgo.transform.rotation;
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = winposgo.transform.position;
		transform.rotation = winposgo.transform.rotation;
	}
}
