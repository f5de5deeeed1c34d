// A stand-in for the part of Unity's UnityEngine that the scripts call, not the real engine:
// plain objects that the host (examples/Player, or the tests) creates and drives frame by frame.
// Nothing is rendered; a scene is the list of its objects, and a level is only a name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";

		public readonly Transform transform;

		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
			Application.sceneObjects.Add(this);
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component GetComponent(string type)
		{
			return components.Find(component => component.GetType().Name == type);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Application.sceneObjects.FindAll(gameObject => gameObject.tag == tag).ToArray();
		}

		// Calls methodName on each script of the object, passing value where the method takes a parameter.
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (component is MonoBehaviour && method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Renderer renderer { get { return (Renderer)GetComponent("Renderer"); } }

		public Camera camera { get { return (Camera)GetComponent("Camera"); } }

		public Component GetComponent(string type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		// The object's own axes: the world's until it has turned.
		public Vector3 right = new Vector3(1, 0, 0), up = new Vector3(0, 1, 0), forward = new Vector3(0, 0, 1);

		public void Translate(float x, float y, float z)
		{
			position = position + right * x + up * y + forward * z;
		}

		public void LookAt(Transform target, Vector3 worldUp)
		{
			forward = (target.position - position).normalized;
			right = Vector3.Cross(worldUp, forward).normalized;
			up = Vector3.Cross(forward, right);
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Material
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		// Set by the host.
		public bool isVisible = true;

		public Material material = new Material();
	}

	public class Collider : Component
	{
	}

	public class Camera : Component
	{
		// From the camera's position through point of its view (60 degrees high); (0.5, 0.5) is straight along its forward axis.
		public Ray ViewportPointToRay(Vector3 point)
		{
			float height = (float)Math.Tan(Math.PI / 6), width = height * Screen.width / Screen.height;
			return new Ray(transform.position, transform.forward + transform.right * ((point.x * 2 - 1) * width) + transform.up * ((point.y * 2 - 1) * height));
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		// The nearest object with a Collider whose position lies within 0.5 of the ray, ahead of its origin.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.PositiveInfinity;
			foreach (GameObject gameObject in Application.sceneObjects)
			{
				Vector3 offset = gameObject.transform.position - ray.origin;
				float along = Vector3.Dot(offset, ray.direction);
				if (gameObject.GetComponent("Collider") != null && along > 0 && along < nearest && (offset - ray.direction * along).sqrMagnitude <= 0.25f)
				{
					nearest = along;
					hitInfo.transform = gameObject.transform;
				}
			}
			return hitInfo.transform != null;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float sqrMagnitude { get { return x * x + y * y + z * z; } }

		public Vector3 normalized
		{
			get
			{
				float magnitude = (float)Math.Sqrt(sqrMagnitude);
				return magnitude > 0 ? this * (1 / magnitude) : this;
			}
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 Cross(Vector3 a, Vector3 b)
		{
			return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	// Rotations are not kept: the scripts pass only the identity.
	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	// Translation and scale only.
	public struct Matrix4x4
	{
		Vector3 translation, scale;

		public static Matrix4x4 identity { get { return TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1)); } }

		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			return new Matrix4x4 { translation = pos, scale = s };
		}

		public Vector3 MultiplyPoint(Vector3 point)
		{
			return new Vector3(point.x * scale.x + translation.x, point.y * scale.y + translation.y, point.z * scale.z + translation.z);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	// Set by the host.
	public static class Screen
	{
		public static int width = 1920, height = 1200;
	}

	// Advanced by the host.
	public static class Time
	{
		public static float time, deltaTime;
	}

	public enum KeyCode
	{
		None, Return, A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Mouse0
	}

	public static class Input
	{
		// The keys and mouse buttons that went down in this frame: set by the host and cleared after the frame.
		public static readonly List<KeyCode> keysDown = new List<KeyCode>();

		public static bool anyKeyDown { get { return keysDown.Count > 0; } }

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";

		// The current scene's objects: each new GameObject joins it.
		public static readonly List<GameObject> sceneObjects = new List<GameObject>();

		// No scene is written, so the name is all that is loaded; the current scene's objects end.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			sceneObjects.Clear();
		}
	}

	public static class RenderSettings
	{
		public static bool fog;

		public static Color fogColor;

		public static float fogDensity;
	}
}
