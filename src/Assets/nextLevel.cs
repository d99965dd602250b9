/*
 * Clicking the object loads the scene whose build index is Levelid.
 */
using UnityEngine;

public class nextLevel : MonoBehaviour {

	public int Levelid;
	public GameObject loding;
 	GameObject Go;

	void OnMouseDown()
	{
		Application.LoadLevel(Levelid);
	}
}
