// Plain stand-in for the Unity engine and NGUI, run on a simulated clock.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public string tag;
		static List<MonoBehaviour> components = new();
		public static GameObject FindGameObjectWithTag(string tag) => components.Find(c => c.gameObject.tag == tag).gameObject;
		public T GetComponent<T>() => (T)(object)components.Find(c => c.gameObject == this && c is T);
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var c = new T { gameObject = this };
			// Start runs at once here, while Unity calls Awake during AddComponent but defers
			// Start until just before the component's first frame.
			components.Add(c); c.Call("Awake"); c.Call("Start");
			return c;
		}
	}

	public class MonoBehaviour {
		public GameObject gameObject;
		public bool enabled;
		public static float time;
		static List<IEnumerator> coroutines = new();
		internal object Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		public void StartCoroutine(string name) => coroutines.Add((IEnumerator)Call(name));
		public static void Run(float seconds) {
			for (float end = time + seconds; time < end; time += 0.01f)
				foreach (var c in coroutines.ToArray())
					if (!(c.Current is WaitForSeconds w && w.due > time) && !c.MoveNext()) coroutines.Remove(c);
		}
	}

	public class WaitForSeconds {
		public float due;
		public WaitForSeconds(float seconds) => due = MonoBehaviour.time + seconds;
	}

	public static class Random {
		public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	}

	public class UISpriteAnimation : MonoBehaviour {
		public void Play() => System.Console.WriteLine($"blink at {time:F2}");
	}
}
