// A stand-in Unity player, not the real one: it builds a scene on the UnityEngine stand-in from a short
// script, one command a line (# starts a comment), and plays it frame by frame. The commands are in README.md.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays a scene script: Main reads the file, cuts each line at '#', splits it into words and hands
/// them to Run, which builds named objects, sets fields by reflection, queues input or runs frames.
/// The objects map, the pending input event, the mouse point and the printed level and drawn text
/// are state shared across commands. Input commands take effect in the next frame only, since Frame
/// clears them at its end. Frame sends Main and Start once to each new object, Update to all, then
/// OnGUI for the input event and for Repaint, printing drawn controls only when they change.
/// </summary>
public static class Player
{
	/// <summary>
	/// A second object with the same name replaces the entry here, but the earlier GameObject stays
	/// in Application.sceneObjects.
	/// </summary>
	static readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	static readonly HashSet<GameObject> started = new HashSet<GameObject>();

	static Vector2 mouse;

	/// <summary>
	/// At most one pending event: a second key or click before a frame replaces it, though both
	/// keys stay in Input.keysDown.
	/// </summary>
	static Event input;

	static string level = Application.loadedLevelName, lastDrawn = "";

	public static void Main(string[] args)
	{
		foreach (string line in File.ReadAllLines(args[0]))
		{
			// "object cam Camera at=0,1,-5 # eye" gives object, cam, Camera, at=0,1,-5.
			string[] words = line.Split('#')[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length > 0)
			{
				Run(words);
			}
		}
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			case "screen":
				Screen.width = int.Parse(words[1]);
				Screen.height = int.Parse(words[2]);
				break;
			case "object":
				Create(words[1], words.Skip(2));
				break;
			case "set":
				// "set cam Script.speed 2.5": the part before the dot is matched against component
				// class names, the part after must be a public field, and the remaining words are
				// rejoined so a text value may hold spaces.
				string[] field = words[2].Split('.');
				Component component = objects[words[1]].GetComponent(field[0]);
				FieldInfo info = component.GetType().GetField(field[1]);
				info.SetValue(component, Parse(info.FieldType, string.Join(" ", words.Skip(3))));
				break;
			case "look":
				objects[words[1]].transform.LookAt(objects[words[2]].transform, new Vector3(0, 1, 0));
				break;
			case "key":
				KeyCode key = Enum.Parse<KeyCode>(words[1]);
				Input.keysDown.Add(key);
				input = new Event { type = EventType.KeyDown, keyCode = key };
				break;
			case "click":
				// The point is kept for the OnGUI events of every later frame until the next
				// click.
				mouse = new Vector2(Number(words[1]), Number(words[2]));
				Input.keysDown.Add(KeyCode.Mouse0);
				input = new Event { type = EventType.MouseDown };
				break;
			case "enter":
			case "exit":
				// The third word, if given, names the object whose Collider is passed; otherwise
				// the message gets null.
				Send(objects[words[1]], words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", words.Length > 2 ? objects[words[2]].GetComponent("Collider") : null);
				break;
			case "frames":
				for (int i = 0; i < int.Parse(words[1]); i++)
				{
					Frame();
				}
				break;
			case "show":
				foreach (GameObject gameObject in Application.sceneObjects)
				{
					Renderer renderer = (Renderer)gameObject.GetComponent("Renderer");
					Texture texture = renderer == null ? null : renderer.material.mainTexture;
					Console.WriteLine(gameObject.name + " " + gameObject.transform.position + (texture == null ? "" : " " + texture.name));
				}
				break;
			default:
				throw new FormatException("unknown command: " + words[0]);
		}
	}

	// A GameObject with each component, a script's null textures filled with placeholders.
	static void Create(string name, IEnumerable<string> words)
	{
		GameObject gameObject = new GameObject(name);
		objects[name] = gameObject;
		foreach (string word in words)
		{
			if (word.StartsWith("tag="))
			{
				gameObject.tag = word.Substring(4);
				continue;
			}
			if (word.StartsWith("at="))
			{
				gameObject.transform.position = (Vector3)Parse(typeof(Vector3), word.Substring(3));
				continue;
			}
			Assembly engine = typeof(GameObject).Assembly;
			// Script classes are looked up first, then engine types by full name, then with the
			// UnityEngine prefix added.
			Type type = typeof(sClosestPiece1).Assembly.GetType(word) ?? engine.GetType(word) ?? engine.GetType("UnityEngine." + word) ?? throw new FormatException("unknown component: " + word);
			Placeholders(gameObject.AddComponent(type));
		}
	}

	// As Unity's inspector would: each null Texture2D field a blank placeholder named after the field, each null Texture2D[] eight.
	public static void Placeholders(Component component)
	{
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(Texture2D) && field.GetValue(component) == null)
			{
				field.SetValue(component, Blank(field.Name));
			}
			if (field.FieldType == typeof(Texture2D[]) && field.GetValue(component) == null)
			{
				field.SetValue(component, Enumerable.Range(0, 8).Select(i => Blank(field.Name + "[" + i + "]")).ToArray());
			}
		}
	}

	static Texture2D Blank(string name)
	{
		return new Texture2D(1, 1) { name = name };
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	static object Parse(Type type, string text)
	{
		if (type == typeof(Vector3))
		{
			float[] xyz = text.Split(',').Select(Number).ToArray();
			return new Vector3(xyz[0], xyz[1], xyz[2]);
		}
		if (type == typeof(Transform))
		{
			return objects[text].transform;
		}
		// Anything else goes through Convert, e.g. "3" for an int field or "True" for a bool.
		return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
	}

	// Main and Start for each script not yet started, Update on each, OnGUI for the frame's input event and for Repaint.
	static void Frame()
	{
		// A fixed step; Time.time is advanced only after the frame, so the first frame sees 0.
		Time.deltaTime = 0.02f;
		// A snapshot, as scripts may create objects or load a level, which clears the list, while
		// it is walked.
		foreach (GameObject gameObject in Application.sceneObjects.ToArray())
		{
			if (started.Add(gameObject))
			{
				Send(gameObject, "Main", null);
				Send(gameObject, "Start", null);
			}
		}
		foreach (GameObject gameObject in Application.sceneObjects.ToArray())
		{
			Send(gameObject, "Update", null);
		}
		GUI.drawn.Clear();
		if (input != null)
		{
			Gui(input);
		}
		// Only the Repaint pass adds to GUI.drawn; the input pass runs first so a clicked button
		// reacts in the same frame.
		Gui(new Event { type = EventType.Repaint });
		input = null;
		Input.keysDown.Clear();
		Time.time += Time.deltaTime;
		string drawn = string.Concat(GUI.drawn.Select(control => "\n  " + control));
		if (drawn != lastDrawn)
		{
			Console.WriteLine("drawn:" + drawn);
			lastDrawn = drawn;
		}
	}

	static void Gui(Event current)
	{
		current.mousePosition = mouse;
		Event.current = current;
		foreach (GameObject gameObject in Application.sceneObjects.ToArray())
		{
			// Reset for each object so one script's matrix or tooltip does not carry into the next
			// script's OnGUI.
			GUI.matrix = Matrix4x4.identity;
			GUI.tooltip = "";
			Send(gameObject, "OnGUI", null);
		}
	}

	// An exception that a script's message throws is printed, and play goes on, as in Unity.
	static void Send(GameObject gameObject, string message, object value)
	{
		try
		{
			gameObject.SendMessage(message, value);
		}
		catch (TargetInvocationException e)
		{
			// Only exceptions raised through reflection's Invoke are caught; any other exception
			// ends the run.
			Console.WriteLine(e.InnerException.GetType().Name + " in " + gameObject.name + "." + message + ": " + e.InnerException.Message);
		}
		// Checked after every message, so a LoadLevel is printed right after the message that
		// called it.
		if (Application.loadedLevelName != level)
		{
			level = Application.loadedLevelName;
			Console.WriteLine("LoadLevel " + level);
		}
	}
}
