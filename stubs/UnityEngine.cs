// A plain stand-in for the Unity engine, on System.Numerics: only what this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Q = System.Numerics.Quaternion;
using V = System.Numerics.Vector3;

namespace UnityEngine;

public static class Vector3 {
	public static V one = V.One;
}

public class Object {
	public string name;
	public static List<Component> scene = new();
	/// <summary>
	/// Makes only a same-named object, while Unity clones the original with its components.
	/// </summary>
	public static Object Instantiate(Object original) => new GameObject(original.name);
	/// <summary>
	/// Removes at once and ignores a lone component, while Unity destroys at frame end and can
	/// remove one component.
	/// </summary>
	public static void Destroy(Object o) => scene.RemoveAll(c => {
		for (var t = c.transform; t != null; t = t.parent)
			if (t.gameObject == o) return true;
		return false;
	});
	public static void DestroyImmediate(Object o) => Destroy(o);
	/// <summary>
	/// Inactive objects are included here, unlike Unity, which by default returns only active ones.
	/// </summary>
	public static T[] FindObjectsOfType<T>() => scene.OfType<T>().ToArray();
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Component() => scene.Add(this);
}

public class MonoBehaviour : Component {}

public class ParticleSystem : Component {
	public bool enableEmission;
}

public class SphereCollider : Component {
	public float radius;
}

public class Transform : Component {
	const float Deg = System.MathF.PI/180;
	public V position, localScale;
	public Q rotation = Q.Identity;
	public Transform parent;
	public V forward => V.Transform(V.UnitZ, rotation);
	public void Translate(float x, float y, float z) => position+=V.Transform(new V(x,y,z), rotation);
	public void Rotate(float x, float y, float z) => rotation*=Q.CreateFromYawPitchRoll(y*Deg, x*Deg, z*Deg);
}

public class GameObject : Object {
	public Transform transform;
	public int layer;
	public bool active = true;
	public GameObject(string name) {
		this.name = name;
		transform = AddComponent<Transform>();
	}
	public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public static class Time {
	public static float deltaTime;
	public static void Frame(float deltaTime) {
		Time.deltaTime = deltaTime;
		foreach (var c in Object.scene.ToArray())
			c.GetType().GetMethod("Update", BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic)?.Invoke(c, null);
	}
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	public static float Range(float min, float max) => min+System.Random.Shared.NextSingle()*(max-min);
}

public struct RaycastHit {
	public V point;
}

public static class Physics {
	public static bool Raycast(V origin, V direction, out RaycastHit hit, float maxDistance) {
		hit = default;
		foreach (var s in Object.FindObjectsOfType<SphereCollider>()) {
			var m = origin-s.transform.position;
			var b = V.Dot(m, direction);
			var t = -b-System.MathF.Sqrt(s.radius*s.radius-(m-b*direction).LengthSquared());
			if (t >= 0 && t <= maxDistance) {
				hit.point = origin+t*direction;
				return true;
			}
		}
		return false;
	}
}

public static class Debug {
	public static void Log(object message) => System.Console.WriteLine(message);
}
