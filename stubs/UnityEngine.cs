// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
public class Object {
	public static List<GameObject> scene = new();
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
		// The clone gets only the tag and component types, not field values, unlike Unity's copy.
		GameObject clone = new(original.tag, original.Select(component => component.GetType()).ToArray());
		clone.transform.position = position;
		scene.Add(clone);
		return clone;
	}
	public static void Destroy (GameObject gameObject) => scene.Remove(gameObject);
}
public class GameObject : List<Component> {
	public string tag;
	public Transform transform = new();
	public GameObject (string tag, params Type[] components) {
		this.tag = tag;
		foreach(Type type in components) AddComponent(type);
	}
	public void AddComponent (Type type) {
		Component component = (Component)Activator.CreateInstance(type);
		component.gameObject = this;
		Add(component);
	}
	public Component GetComponent (Type type) => Find(type.IsInstanceOfType);
	public static GameObject FindWithTag (string tag) => Object.scene.Find(gameObject => gameObject.tag == tag);
}
public class Component : Object {
	public GameObject gameObject;
}
public class MonoBehaviour : Component {}
public class Collider : Component {}
public class Rigidbody : Component {
	public bool useGravity;
	/// <summary>
	/// AddForce does nothing in this stub, unlike Unity, which pushes the body.
	/// </summary>
	public void AddForce (Vector3 force, ForceMode mode) {}
}
public class Transform {
	public Vector3 position;
	public Quaternion rotation;
}
public record struct Vector3 (float x, float y, float z);
public struct Quaternion {}
public enum ForceMode { Impulse }
public enum TouchPhase { Began }
public record struct Touch (TouchPhase phase, Vector3 position);
public static class Input {
	public static Touch[] touches;
	public static int touchCount => touches.Length;
	public static Touch GetTouch (int index) => touches[index];
}
public class Camera {
	public static Camera main = new();
	public Vector3 ScreenPointToRay (Vector3 position) => position;
}
public record struct RaycastHit (Collider collider);
public static class Physics {
	/// <summary>
	/// Unlike Unity, which casts along a ray, this stub hits the first collider whose object sits
	/// exactly at the point.
	/// </summary>
	public static bool Raycast (Vector3 origin, out RaycastHit hit) => (hit = new(Object.scene.SelectMany(gameObject => gameObject.OfType<Collider>()).FirstOrDefault(col => col.gameObject.transform.position == origin))).collider != null;
}
public static class Time {
	public static float deltaTime;
}
public static class Random {
	public static int Range (int min, int max) => System.Random.Shared.Next(min, max);
}
public static class Application {
	public static void Quit () => Environment.Exit(0);
}
namespace UI {
public class Text {
	public string text;
}
}
}
