// Stand-in for the game engine's (UnityEngine) built-in components and assets. They keep state for
// the host to set or read; none simulates physics, rendering or sound.
using System;

namespace UnityEngine
{
	public class Texture : Object {}

	public class Texture2D : Texture {}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class AudioClip : Object {}

	public class GUISkin : Object {}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public Vector3 centerOfMass;
		public float drag;
		public float mass = 1;
		public bool isKinematic;

		public void WakeUp() {}
	}

	public class Collider : Component {}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1, 1, 1);
	}

	public struct WheelFrictionCurve
	{
		public float stiffness;
	}

	public struct WheelHit
	{
		public Vector3 point;
		public float sidewaysSlip;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
	}

	public class WheelCollider : Collider
	{
		public float radius = 0.5f;
		public float suspensionDistance = 0.3f;
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public WheelFrictionCurve sidewaysFriction;
		// Set by the host, as the engine's physics would.
		public float rpm;
		public bool isGrounded;
		public WheelHit groundHit;

		/// <summary>
		/// Returns whatever the host stored in groundHit and isGrounded, whereas Unity computes the
		/// contact from physics.
		/// </summary>
		public bool GetGroundHit(out WheelHit hit)
		{
			hit = groundHit;
			return isGrounded;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>
		/// With no active object tagged MainCamera this throws IndexOutOfRangeException, whereas
		/// Unity's Camera.main gives null.
		/// </summary>
		public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera")[0].GetComponent<Camera>();
	}

	public class TextMesh : Component
	{
		public string text = "";
		public int fontSize;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;
		public float time;
		public bool loop;
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			time = 0;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Console.Error.WriteLine("AudioSource.PlayOneShot " + clip?.name + " " + volumeScale);
		}
	}

	public class AudioListener : Behaviour
	{
		public static float volume = 1;
	}
}
