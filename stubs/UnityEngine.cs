// A stand-in for the Unity engine: only what src/ and example/ call, so that the turret runs without the engine.
using System.Collections.Generic;
using System.Numerics;
namespace UnityEngine {
	public static class VectorExtensions {
		extension(Vector3 v) {
			public float sqrMagnitude => v.LengthSquared();
		}
	}
	public static class Time {
		public static float time;
	}
	public struct Quaternion {
		public static Quaternion identity => default;
	}
	public class Rigidbody {
		public Vector3 force;
		public void AddForce(Vector3 force) {
			this.force += force;
		}
	}
	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		public string tag;
		public Transform transform;
		public GameObject(string tag, Vector3 position = default) {
			this.tag = tag;
			transform = new Transform { gameObject = this, position = position };
			scene.Add(this);
		}
		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return scene.FindAll(obj => obj.tag == tag).ToArray();
		}
	}
	public class Transform {
		public GameObject gameObject;
		public Vector3 position;
		public Vector3 forward = Vector3.UnitZ;
		public Rigidbody rigidbody = new Rigidbody();
		public void LookAt(Transform target) {
			forward = Vector3.Normalize(target.position - position);
		}
	}
	public class MonoBehaviour {
		public Transform transform = new GameObject("Untagged").transform;
		string invokeName;
		float invokeTime;
		float invokeRate;
		/// <summary>
		/// Copies only the tag and ignores rotation, unlike Unity, which clones the whole object
		/// and applies the rotation.
		/// </summary>
		public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation) {
			return new GameObject(original.gameObject.tag, position).transform;
		}
		/// <summary>
		/// Keeps one schedule, so a later call replaces the earlier one; Unity keeps both.
		/// </summary>
		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			invokeName = methodName;
			invokeTime = time;
			invokeRate = repeatRate;
		}
		public void Frame() {
			if (invokeName != null && !(invokeTime > Time.time)) {
				Call(invokeName);
				invokeTime += invokeRate;
			}
			Call("Update");
		}
		void Call(string methodName) {
			GetType().GetMethod(methodName).Invoke(this, null);
		}
	}
}
