// Stand-in for the Unity engine (UnityEngine): the components and assets the game's scripts use, state only.
namespace UnityEngine {
	public class Light : Behaviour {
		public float intensity = 1;
		public Color color = Color.white;
	}

	public class Camera : Behaviour {
	}

	public class Animator : Behaviour {
	}

	// No sound: Play marks it as played.
	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}

	// A screen button: a touch hits it inside its pixelInset, in screen pixels from the bottom left.
	public class GUITexture : Behaviour {
		public Rect pixelInset;
		public bool HitTest(Vector3 screenPosition) { return pixelInset.Contains(new Vector2(screenPosition.x, screenPosition.y)); }
	}

	public class Material : Object {
		public Color color = Color.white;
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}
}
