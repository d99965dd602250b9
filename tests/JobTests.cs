/*
 * Each test builds one script on a bare object, sends it engine messages by name and checks what
 * the stub engine printed or what state changed. Output is captured because the constructor
 * redirects the console into log. make fills texture fields with textures named after the fields,
 * so expected strings can name the texture a script chose. send delivers its messages one at a
 * time and joins each message's result with ", ".
 */
using UnityEngine;
using Xunit;
using static Xunit.Assert;

public class JobTests {
	StringWriter log = new();

	public JobTests() => Console.SetOut(log);
	static T make<T>() where T : Component, new() {
		var script = new GameObject("").AddComponent<T>();
		script.gameObject.AddComponent<Renderer>();
		// Only fields declared exactly as Texture get a texture here, so a field typed Texture2D
		// would stay null.
		foreach (var field in typeof(T).GetFields().Where(field => field.FieldType == typeof(Texture)))
			field.SetValue(script, new Texture { name = field.Name });
		return script;
	}
	string send(Component c, params string[] messages) => string.Join(", ", messages.Select(message => {
		c.gameObject.SendMessage(message);
		// The renderer's texture name is appended to whatever was printed, and Trim drops
		// surrounding whitespace. In the audio test, OnMouseUp prints "Log 1" plus a newline and
		// leaves text4 shown, giving "Log 1\ntext4".
		var printed = log + c.renderer.material.mainTexture?.name;
		// Clearing after each message keeps the next message's result separate. Output printed
		// between sends, such as from LoadingScreen.Load, is counted with the next send.
		log.GetStringBuilder().Clear();
		return printed.Trim();
	}));

	[Fact]
	public void hudMenuPlayButton() {
		var hud = make<HudMenu>();
		// Screen.height is 600 in the stub, so the box is expected at (15, 300, 0, 0), drawn with
		// the mainbg texture and no click.
		Equal($"Box {new Rect(15, Screen.height / 2, 0, 0)} mainbg", send(hud, "OnGUI"));
		GUI.click = new Vector3(50, 50, 0);
		// With a click at (50, 50), the box line is printed first, so only the tail is checked.
		EndsWith("\nLoadLevel 1", send(hud, "OnGUI"));
	}

	[Fact]
	public void loadingScreen() {
		var screen = make<LoadingScreen>();
		LoadingScreen.Load("menu");
		// The result also holds anything printed by Load("menu"), so this checks that only Awake
		// printed.
		Equal("Error Loading Screen is not existing in scene.", send(screen, "Awake"));
		LoadingScreen.Load(1);
		True(screen.guiTexture.enabled);
		// "LoadLevel 1" may come from Load(1) itself, since log is not cleared before this send.
		Equal("LoadLevel 1", send(screen, "OnLevelWasLoaded"));
		False(screen.guiTexture.enabled);
	}

	[Fact]
	public void audioButton() {
		Equal("text1, text3, Log 1\ntext4, text4, text2, Log 0\ntext1", send(make<audiobtn>(), "Start", "OnMouseDown", "OnMouseUp", "Start", "OnMouseDown", "OnMouseUp"));
	}

	[Fact]
	public void buttonTextures() {
		Equal("text2, text1, text3, text2", send(make<btntextures>(), "OnMouseEnter", "OnMouseExit", "OnMouseDown", "OnMouseUp"));
	}

	[Fact]
	public void nextLevelButton() {
		var level = make<nextLevel>();
		level.Levelid = 3;
		Equal("LoadLevel 3", send(level, "OnMouseDown"));
	}

	[Fact]
	public void optionsButton() {
		var options = make<optinsbtn>();
		var window = options.audioWindow = new GameObject("");
		send(options, "OnMouseDown");
		True(window.activeSelf);
		send(options, "OnMouseDown");
		False(window.activeSelf);
	}

	[Fact]
	public void windowFollower() {
		var follower = make<winpos>();
		var target = (follower.winposgo = new GameObject("")).transform;
		target.position = new Vector3(1, 2, 3);
		target.rotation = new Quaternion(0, 0, 1, 0);
		send(follower, "Update");
		// A single Update must copy both position and rotation from the target.
		Equal((target.position, target.rotation), (follower.transform.position, follower.transform.rotation));
	}

	[Fact]
	public void linkButton() {
		var link = make<openUrl>();
		link.url = "https://example.com/";
		Equal("OpenURL https://example.com/", send(link, "OnMouseUp"));
	}

	[Fact]
	public void cameraAspect() {
		var camera = make<camerascripts>();
		camera.gameObject.AddComponent<Camera>();
		send(camera, "Start");
		Equal(1.6f, camera.camera.aspect);
	}
}
