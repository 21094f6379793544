// Stand-in for the Unity engine (not Unity): objects, components and transforms.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// GameObjects join Motor.Objetos when built and keep their Transform and components in one
	/// list, which Instantiate copies member by member.
	/// </summary>
	public class Object
	{
		public string name { get; set; }

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj)
		{
			// A component passed here throws, unlike Unity, which destroys just that component.
			Motor.destruir.Add((GameObject)obj);
		}

		// A copy in play of a GameObject, with copies of its components.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject modelo = (GameObject)original;
			// The clone is always active here, while Unity's clone keeps the original's active
			// state.
			GameObject copia = new GameObject(modelo.name + "(Clone)");
			foreach (Component c in modelo.componentes)
				if (!(c is Transform))
				{
					Component novo = (Component)c.MemberwiseClone();
					novo.gameObject = copia;
					copia.componentes.Add(novo);
				}
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			return copia;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = (Transform)AddComponent(typeof(Transform));
			Motor.Objetos.Add(this);
		}

		public void SetActive(bool value) { activeSelf = value; }

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			componentes.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type) { return componentes.Find(type.IsInstanceOfType); }

		// Objects in play only.
		public static GameObject Find(string name)
		{
			return Motor.Objetos.Find(o => o.activeSelf && o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return (Rigidbody)GetComponent(typeof(Rigidbody)); } }
		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
	}

	public class MonoBehaviour : Component
	{
		internal bool iniciado;
	}

	public class Transform : Component
	{
		Vector3 angulos;

		public Vector3 position { get; set; }

		// Kept in [0, 360), as Unity gives them back.
		public Vector3 eulerAngles
		{
			get { return angulos; }
			set { angulos = new Vector3(Normal(value.x), Normal(value.y), Normal(value.z)); }
		}

		public Quaternion rotation
		{
			get { return new Quaternion { eulerAngles = angulos }; }
			set { eulerAngles = value.eulerAngles; }
		}

		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }

		// Turns forward (+z) to the point: yaw about y, pitch about x, no roll.
		public void LookAt(Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			double graus = 180 / Math.PI;
			eulerAngles = new Vector3((float)(Math.Atan2(-d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * graus), (float)(Math.Atan2(d.x, d.z) * graus), 0);
		}

		static float Normal(float angulo)
		{
			angulo %= 360;
			return angulo < 0 ? angulo + 360 : angulo;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip;

		// Records the clip's name; there is no sound data.
		public void Play()
		{
			if (clip != null)
				Motor.Sons.Add(clip.name);
		}
	}
}
