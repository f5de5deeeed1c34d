using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in static fields, as does the stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene and plays the host's part: it creates the objects and scripts,
// gives the input and calls the messages that Unity calls.
public abstract class SceneTest
{
	/// <summary>
	/// Receives Console output for the asserts.
	/// </summary>
	protected readonly StringWriter printed = new StringWriter();

	protected SceneTest()
	{
		FreshScene(1920, 1200);
		Time.time = 0;
		// A fixed step, so movement per frame is the same in every run.
		Time.deltaTime = 0.02f;
		Input.keysDown.Clear();
		// Everything the scripts write to Console lands in printed.
		System.Console.SetOut(printed);
	}

	protected static void FreshScene(int width, int height)
	{
		Application.LoadLevel("");
		Screen.width = width;
		Screen.height = height;
	}

	// A GameObject with a script, its textures filled as the inspector would.
	protected static T Add<T>(string name, string tag = "Untagged", float x = 0, float y = 0, float z = 0) where T : Component
	{
		GameObject gameObject = new GameObject(name) { tag = tag };
		gameObject.transform.position = new Vector3(x, y, z);
		return Attach<T>(gameObject);
	}

	protected static T Attach<T>(GameObject gameObject) where T : Component
	{
		T script = gameObject.AddComponent<T>();
		Player.Placeholders(script);
		return script;
	}

	// One frame over the scene: Update, then OnGUI for the input (Mouse0 a MouseDown at x, y, another key a KeyDown) and for Repaint.
	protected static List<string> Frame(float x = 0, float y = 0, KeyCode key = KeyCode.None)
	{
		// A key lasts exactly one frame.
		Input.keysDown.Clear();
		if (key != KeyCode.None)
		{
			Input.keysDown.Add(key);
		}
		Send("Update");
		// Cleared after Update, so the list holds only this frame's GUI passes.
		GUI.drawn.Clear();
		if (key != KeyCode.None)
		{
			// The input event goes before Repaint, as Unity sends it.
			Gui(new Event { type = key == KeyCode.Mouse0 ? EventType.MouseDown : EventType.KeyDown, keyCode = key, mousePosition = new Vector2(x, y) });
		}
		Gui(new Event { type = EventType.Repaint, mousePosition = new Vector2(x, y) });
		// Keys are cleared so that direct calls outside a frame see no key down.
		Input.keysDown.Clear();
		return GUI.drawn;
	}

	static void Gui(Event current)
	{
		Event.current = current;
		// A copy, since a script may load a level and change the list mid-loop.
		foreach (GameObject gameObject in Application.sceneObjects.ToArray())
		{
			// Reset for each object, so one script's scale or tooltip does not carry into the
			// next.
			GUI.matrix = Matrix4x4.identity;
			GUI.tooltip = "";
			gameObject.SendMessage("OnGUI", null);
		}
	}

	protected static void Send(string message)
	{
		foreach (GameObject gameObject in Application.sceneObjects.ToArray())
		{
			gameObject.SendMessage(message, null);
		}
	}

	// Whether the last frame drew the text or texture.
	protected static bool Shows(string what)
	{
		// The leading space stops "Icon[1]" from matching "Icon[10]".
		return GUI.drawn.Exists(control => control.EndsWith(" " + what));
	}
}
