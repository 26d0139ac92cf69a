// Stand-in for the Unity engine (UnityEngine): objects and their components, with state only.
// No renderer, physics or sound. Written from what the game's scripts call, not from Unity's source.
using System;
using System.Collections.Generic;
using System.Linq;
using Q = System.Numerics.Quaternion;
using V = System.Numerics.Vector3;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class GameObject : Object {
		public bool active = true;
		public readonly Transform transform;
		readonly List<Component> bilesenler = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = (Transform)AddComponent(typeof(Transform));
		}

		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			bilesenler.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public T[] GetComponents<T>() {
			return bilesenler.OfType<T>().ToArray();
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Collider : Component {
	}

	// Rotation in Unity's order (z, then x, then y), each axis turning as Unity turns it.
	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 localEulerAngles;

		static Q donus(Vector3 e) {
			const float d = MathF.PI / 180;
			return Q.CreateFromYawPitchRoll(e.y * d, e.x * d, e.z * d);
		}

		public void Translate(float x, float y, float z) {
			V v = V.Transform(new V(x, y, z), donus(localEulerAngles));
			localPosition = new Vector3(localPosition.x + v.X, localPosition.y + v.Y, localPosition.z + v.Z);
		}

		public void Rotate(Vector3 eulers) {
			Q q = donus(localEulerAngles) * donus(eulers);
			V ileri = V.Transform(V.UnitZ, q);
			const float d = 180 / MathF.PI;
			localEulerAngles = new Vector3(MathF.Asin(-ileri.Y) * d, MathF.Atan2(ileri.X, ileri.Z) * d,
				MathF.Atan2(V.Transform(V.UnitX, q).Y, V.Transform(V.UnitY, q).Y) * d);
		}
	}
}
