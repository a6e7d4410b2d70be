// A stand-in for the Unity engine.
namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z) {
	public static Vector3 operator +(Vector3 left, Vector3 right) => new(left.x + right.x, left.y + right.y, left.z + right.z);
	public static Vector3 operator -(Vector3 left, Vector3 right) => new(left.x - right.x, left.y - right.y, left.z - right.z);
	public static implicit operator Vector3(Vector2 vector) => new(vector.x, vector.y, 0);
}
public struct Quaternion {
	public static Quaternion identity;
}
public struct LayerMask {
}
public static class Random {
	public static float value => System.Random.Shared.NextSingle();
}
public static class Time {
	/// <summary>
	/// Every frame advances time by a fixed eighth of a second, unlike Unity, which measures each
	/// frame.
	/// </summary>
	public static float deltaTime = 0.125f;
	public static float time;
}
public static class Input {
	public static string keys;
	/// <summary>
	/// Axis and button names are ignored here: 'd' minus 'a' gives the axis and 'f' any button,
	/// unlike Unity, which looks names up in its input settings.
	/// </summary>
	public static float GetAxisRaw(string axisName) => (keys.Contains('d') ? 1 : 0) - (keys.Contains('a') ? 1 : 0);
	public static bool GetButtonUp(string buttonName) => keys.Contains('f');
}
public class Transform {
	public Vector3 position;
	public void Translate(Vector3 translation) => position += translation;
}
public class Object {
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		GameObject copy = new(original.name + "(Clone)", original.components.Select(component => (Component)component.MemberwiseClone()).ToArray());
		copy.transform.position = position;
		GameObject.inPlay.Add(copy);
		return copy;
	}
	public static void Destroy(GameObject obj, float t = 0) => obj.destroyTime ??= Time.time + t;
}
public class GameObject {
	public static List<GameObject> inPlay = new();
	public string name;
	public Transform transform = new();
	public Component[] components;
	public bool started;
	public float? destroyTime;
	public GameObject(string name, params Component[] components) {
		this.name = name;
		this.components = components;
		foreach (Component component in components) component.gameObject = this;
	}
	public void SendMessage(string methodName, params object[] arguments) {
		foreach (Component component in components) component.GetType().GetMethod(methodName)?.Invoke(component, arguments);
	}
	public static void PlayFrame() {
		foreach (GameObject playing in inPlay.ToArray()) {
			if (!playing.started) playing.SendMessage("Start");
			playing.started = true;
			playing.SendMessage("Update");
			foreach (Collider2D collider in inPlay.ToArray().SelectMany(other => other.components.OfType<Collider2D>())) {
				Vector3 apart = playing.transform.position - collider.transform.position;
				if (Math.Abs(apart.x) < 1 && Math.Abs(apart.y) < 1) playing.SendMessage("OnTriggerEnter2D", collider);
			}
		}
		inPlay.RemoveAll(playing => playing.destroyTime <= Time.time);
		Time.time += Time.deltaTime;
	}
}
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}
public class MonoBehaviour : Component {
	public Rigidbody2D rigidbody2D => gameObject.components.OfType<Rigidbody2D>().First();
	public static void print(object message) => Console.WriteLine(message);
}
public class Rigidbody2D : Component {
	public Vector2 force;
	/// <summary>
	/// The position is ignored and the force is only stored, unlike Unity, which applies it to the
	/// body.
	/// </summary>
	public void AddForceAtPosition(Vector2 force, Vector3 position) => this.force = force;
}
public class Collider2D : Component {
}
