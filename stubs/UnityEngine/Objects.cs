// Stand-in for the Unity engine (not Unity's code): the scene objects and components that the
// game's scripts use. No physics and no rendering; a component only holds its state.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		// A copy of a GameObject keeps its name, tag and activity; its components are not copied.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.SetActive (source.activeSelf);
			return copy;
		}

		public static void Destroy (Object target)
		{
			Engine.objects.Remove (target as GameObject);
		}

		public override string ToString ()
		{
			return name + " (" + GetType ().FullName + ")";
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public Transform transform;
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		internal bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }

		// The first activation wakes the scripts that were added while the object was inactive.
		public void SetActive (bool value)
		{
			bool wasActive = active;
			active = value;
			if (value && !wasActive) {
				foreach (MonoBehaviour script in components.OfType<MonoBehaviour> ().ToList ()) {
					script.Wake ();
				}
			}
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (System.Type type)
		{
			Component component = (Component)System.Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			MonoBehaviour script = component as MonoBehaviour;
			if (script != null && activeInHierarchy) {
				script.Wake ();
			}
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public AudioSource audio { get { return GetComponent<AudioSource> (); } }

		public Animation animation { get { return GetComponent<Animation> (); } }

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody> (); } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set {
				bool wasEnabled = isEnabled;
				isEnabled = value;
				MonoBehaviour script = this as MonoBehaviour;
				if (script != null && value && !wasEnabled && gameObject.activeInHierarchy) {
					Engine.Call (script, "OnEnable");
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awake;
		internal bool started;

		// Awake once, then OnEnable, as the engine does when the script's object becomes active.
		internal void Wake ()
		{
			if (!awake) {
				awake = true;
				Engine.Call (this, "Awake");
			}
			if (enabled) {
				Engine.Call (this, "OnEnable");
			}
		}

		// Runs to the first yield now; the rest runs in the frame loop on scaled time.
		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Routine running = new Engine.Routine { owner = this, steps = routine };
			if (Engine.Step (running)) {
				Engine.routines.Add (running);
			}
		}

		public void StartCoroutine (string methodName)
		{
			StartCoroutine ((IEnumerator)Engine.Call (this, methodName));
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			StartCoroutine (Repeat (methodName, time, repeatRate));
		}

		IEnumerator Repeat (string methodName, float time, float repeatRate)
		{
			yield return new WaitForSeconds (time);
			while (true) {
				Engine.Call (this, methodName);
				yield return new WaitForSeconds (repeatRate);
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public Vector3 forward { get { return rotation * new Vector3 (0f, 0f, 1f); } }

		// Turns by Euler angles in degrees about the object's own axes.
		public void Rotate (float xAngle, float yAngle, float zAngle)
		{
			rotation = rotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		public void Rotate (Vector3 eulerAngles)
		{
			Rotate (eulerAngles.x, eulerAngles.y, eulerAngles.z);
		}
	}

	public class Collider : Component
	{
	}

	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints;
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot (AudioClip clip)
		{
			Engine.output ("PlayOneShot " + clip.name);
		}
	}

	// Clips have no length here: the last one played goes on playing.
	public class Animation : Behaviour
	{
		string playing;

		public bool Play (string animation)
		{
			playing = animation;
			return true;
		}

		public bool IsPlaying (string name)
		{
			return playing == name;
		}
	}
}
