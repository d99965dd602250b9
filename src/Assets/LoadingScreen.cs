/*
 * Keeps one persistent object showing a centered texture during scene loads: the static Load calls
 * enable the texture before loading, and OnLevelWasLoaded hides it once the new scene arrives.
 */
using UnityEngine;

public class LoadingScreen : MonoBehaviour {
	
	public Texture2D texture;
	
	private static LoadingScreen instance;
	
	void Awake ()
	{
		// Any later copy destroys itself, so the first instance survives across scenes.
		if (instance) {
			Destroy(gameObject);
			return;	
		}
		
		instance = this;
		
		gameObject.AddComponent<GUITexture>().enabled = false;
		guiTexture.texture = texture;
		transform.position = new Vector3(0.5f, 0.5f, 0);
		DontDestroyOnLoad(this);
	}
	
	void OnLevelWasLoaded ()
	{
		guiTexture.enabled = false;
	}
	
	public static void Load (int index)
	{
		if (NoInstance())
			return;
		
		instance.guiTexture.enabled = true;
		Application.LoadLevel(index);
	}
	
	public static void Load (string name)
	{
		if (NoInstance())
			return;
		
		instance.guiTexture.enabled = true;
		Application.LoadLevel(name);
	}

	private static bool NoInstance ()
	{
		if (!instance)
			Debug.LogError("Loading Screen is not existing in scene.");
		return !instance;
	}
}
