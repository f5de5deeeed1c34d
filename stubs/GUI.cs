// A stand-in for Unity's immediate-mode GUI (GUI, GUILayout, Event), not the real one: nothing is drawn.
// During a Repaint event each control is added to GUI.drawn (its kind, its rect on the screen, its text
// and texture name), which the host reads and clears; a button fires on a MouseDown inside it.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum EventType
	{
		MouseDown, KeyDown, Repaint, Used
	}

	public class Event
	{
		// The event of the OnGUI call that runs: set by the host.
		public static Event current;

		public EventType type;

		public Vector2 mousePosition;

		public KeyCode keyCode;

		public static Event KeyboardEvent(string key)
		{
			return new Event { type = EventType.KeyDown, keyCode = (KeyCode)Enum.Parse(typeof(KeyCode), key, true) };
		}

		public override bool Equals(object obj)
		{
			Event other = obj as Event;
			return other != null && other.type == type && other.keyCode == keyCode;
		}

		public override int GetHashCode()
		{
			return (int)type * 1000 + (int)keyCode;
		}
	}

	public class GUISkin
	{
	}

	public class GUIContent
	{
		public string text, tooltip;

		public Texture image;

		public GUIContent(string text, string tooltip) : this(text, null, tooltip)
		{
		}

		public GUIContent(Texture image, string tooltip) : this("", image, tooltip)
		{
		}

		public GUIContent(string text, Texture image, string tooltip)
		{
			this.text = text;
			this.image = image;
			this.tooltip = tooltip;
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Matrix4x4 matrix = Matrix4x4.identity;

		public static GUISkin skin;

		public static string tooltip = "";

		// What the Repaint passes drew: read and cleared by the host.
		public static readonly List<string> drawn = new List<string>();

		// The corner of the window or area that controls are drawn in, in GUI space.
		internal static Vector2 origin;

		public static void Label(Rect position, string text)
		{
			Control("Label", position, new GUIContent(text, ""));
		}

		public static void Label(Rect position, Texture image)
		{
			Control("Label", position, new GUIContent(image, ""));
		}

		public static bool Button(Rect position, Texture image)
		{
			return Control("Button", position, new GUIContent(image, ""));
		}

		public static bool Button(Rect position, GUIContent content)
		{
			return Control("Button", position, content);
		}

		public static void Box(Rect position, GUIContent content)
		{
			Control("Box", position, content);
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Control("Window", clientRect, new GUIContent(text, ""));
			Vector2 outer = origin;
			origin = new Vector2(outer.x + clientRect.x, outer.y + clientRect.y);
			func(id);
			origin = outer;
			return clientRect;
		}

		internal static bool Control(string kind, Rect position, GUIContent content)
		{
			Vector3 corner = matrix.MultiplyPoint(new Vector3(origin.x + position.x, origin.y + position.y, 0));
			Vector3 end = matrix.MultiplyPoint(new Vector3(origin.x + position.x + position.width, origin.y + position.y + position.height, 0));
			Rect onScreen = new Rect(corner.x, corner.y, end.x - corner.x, end.y - corner.y);
			Event current = Event.current;
			bool over = onScreen.Contains(current.mousePosition);
			if (over && !string.IsNullOrEmpty(content.tooltip))
			{
				tooltip = content.tooltip;
			}
			if (current.type == EventType.Repaint)
			{
				drawn.Add(string.Join(" ", new[] { kind, onScreen.ToString(), content.text, content.image == null ? null : content.image.name }.Where(part => !string.IsNullOrEmpty(part))));
			}
			if (kind != "Button" || current.type != EventType.MouseDown || !over)
			{
				return false;
			}
			current.type = EventType.Used;
			return true;
		}
	}

	public static class GUILayout
	{
		static Vector2 outer;

		static Rect area;

		public static void BeginArea(Rect screenRect)
		{
			outer = GUI.origin;
			area = new Rect(0, 0, screenRect.width, screenRect.height);
			GUI.origin = new Vector2(outer.x + screenRect.x, outer.y + screenRect.y);
		}

		// Lays the button out across the area, below the one before.
		public static bool Button(string text)
		{
			Rect position = new Rect(0, area.y, area.width, 20);
			area.y += 20;
			return GUI.Control("Button", position, new GUIContent(text, ""));
		}

		public static void EndArea()
		{
			GUI.origin = outer;
		}
	}
}
