// Stand-in for the engine's built-in components that the scripts switch, read or push. Nothing is
// drawn, lit or emitted: each keeps the state that the scripts set, for the host to read back.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Behaviour
	{
		public Material sharedMaterial = new Material();
	}

	public class SkinnedMeshRenderer : Renderer { }

	public class ParticleRenderer : Renderer { }

	public class ParticleEmitter : Behaviour { }

	public class Light : Behaviour { }

	public class Camera : Behaviour { }

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class AnimationState
	{
		public string name;
		public float time;
	}

	public class Animation : Behaviour, IEnumerable<AnimationState>
	{
		readonly List<AnimationState> states = new List<AnimationState>();

		// Host: gives the object a clip of that name.
		public void AddClip(string clipName)
		{
			states.Add(new AnimationState { name = clipName });
		}

		public AnimationState this[string clipName]
		{
			get { return states.Find(s => s.name == clipName); }
		}

		public IEnumerator<AnimationState> GetEnumerator() { return states.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Rigidbody : Component
	{
		public float mass = 1f;
		public Vector3 velocity;

		public Vector3 position
		{
			get { return transform.position; }
			set { transform.position = value; }
		}

		// The physics step in its plainest form: the force changes the velocity, the velocity the position.
		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * (Time.deltaTime / mass);
			position = position + velocity * Time.deltaTime;
		}
	}
}
