// Does the Unity player's part, driven by standard input.
using UnityEngine;

var scene = new Dictionary<string, GameObject>();
// Creates and registers the named object with script T and a Renderer. Each public field that can
// hold a Texture2D gets a texture named after the field, so the state lines show which field a
// script put on its renderer.
T add<T>(string name) where T : Component, new() {
	var script = (scene[name] = new GameObject(name)).AddComponent<T>();
	script.gameObject.AddComponent<Renderer>();
	foreach (var field in typeof(T).GetFields())
		if (field.FieldType.IsAssignableFrom(typeof(Texture2D)))
			field.SetValue(script, new Texture2D { name = field.Name });
	return script;
}
var hud = add<HudMenu>("hud");
hud.BoxWidth = hud.BoxHeight = 200;
add<LoadingScreen>("loading");
add<audiobtn>("audio");
add<btntextures>("button");
add<nextLevel>("level").Levelid = 2;
add<openUrl>("link").url = "https://example.com/";
// The window gets no script. It starts inactive at (2, 1, 0), so the options and follower commands
// show up as changes in the state lines.
var window = scene["window"] = new GameObject("window");
window.SetActive(false);
window.transform.position = new Vector3(2, 1, 0);
add<optinsbtn>("options").audioWindow = window;
add<winpos>("follower").winposgo = window;
var camera = add<camerascripts>("camera").gameObject.AddComponent<Camera>();
// Every object receives Awake before any object receives Start.
foreach (var message in new[] { "Awake", "Start" })
	foreach (var go in scene.Values)
		go.SendMessage(message);
Console.WriteLine("camera aspect " + camera.aspect);

// One line per object gives its name, renderer texture name, active flag and position. Only lines
// that changed since the command began are printed.
var state = () => scene.Values.Select(go => $"{go.name}: {go.GetComponent<Renderer>()?.material.mainTexture?.name} {go.activeSelf} {go.transform.position}").ToArray();
// Input lines take the form "click x y", "load level" or "objectname Message". The loop ends at
// end of input.
for (var before = state(); Console.ReadLine() is string line; before = state()) {
	var words = line.Split(' ');
	if (words[0] == "click")
		GUI.click = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
	else if (words[0] != "load")
		scene[words[0]].SendMessage(words[1]);
	else
		LoadingScreen.Load(int.TryParse(words[1], out var index) ? index : (dynamic)words[1]);
	// The click is cleared after an OnGUI message, so it counts for one GUI pass.
	if (words[1] == "OnGUI")
		GUI.click = null;
	Console.WriteLine(string.Join("; ", state().Except(before)));
}
