// Stand-in for the Unity engine: what src/ calls, plus a frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	internal bool started;
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;

	internal object Call(string name, params object[] args) =>
		GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(this, args);

	/// <summary>
	/// This stub removes the object from the loop at once, whereas Unity destroys it at the end of
	/// the current frame.
	/// </summary>
	public static void Destroy(GameObject g) => Player.objects.Remove(g);
}

public class Transform : Component
{
	public System.Numerics.Vector3 position;
}

public class Collider : Component { }

public class MonoBehaviour : Component
{
	public void StartCoroutine(string name) => gameObject.Run((IEnumerator)Call(name));
}

public class GameObject
{
	public string tag = "Untagged";
	public bool activeSelf = true;
	public Transform transform;
	internal List<Component> components = new();
	internal Dictionary<IEnumerator, float> routines = new();

	public GameObject()
	{
		transform = AddComponent<Transform>();
		Player.objects.Add(this);
	}

	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	internal void Run(IEnumerator routine)
	{
		// This stub handles only WaitForSeconds yields, so yield return null throws here, whereas
		// Unity resumes that coroutine next frame.
		if (routine.MoveNext())
			routines[routine] = Player.time + ((WaitForSeconds)routine.Current).seconds;
	}

	public void SetActive(bool on)
	{
		if (!on)
			routines.Clear();
		else if (!activeSelf)
			foreach (var c in components.Where(c => c.started))
				c.Call("OnEnable");
		activeSelf = on;
	}

	public void SendMessage(string name, params object[] args) =>
		components.ForEach(c => c.Call(name, args));
}

public enum KeyCode { Escape }

public static class Input
{
	public static bool GetKeyDown(KeyCode key) => Player.key == key;
}

public record WaitForSeconds(float seconds);

public class RPC : System.Attribute { }

public static class Player
{
	public static List<GameObject> objects = new();
	public static float time;
	public static KeyCode? key;

	static IEnumerable<GameObject> Live => objects.ToArray().Where(g => g.activeSelf);

	public static void Step()
	{
		foreach (var c in Live.SelectMany(g => g.components).Where(c => !c.started))
		{
			c.started = true;
			c.Call("OnEnable");
			c.Call("Start");
		}
		foreach (var name in new[] { "FixedUpdate", "Update" })
			foreach (var g in Live)
				g.SendMessage(name);
		foreach (var g in Live)
			foreach (var r in g.routines.ToArray())
				if (r.Value <= time && g.routines.Remove(r.Key))
					g.Run(r.Key);
		time += 0.02f;
		key = null;
	}
}
