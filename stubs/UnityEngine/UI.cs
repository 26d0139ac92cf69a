// Stand-in for the Unity engine's UI (UnityEngine.UI) and scene (UnityEngine.SceneManagement) namespaces.
namespace UnityEngine.UI {
	public class Image : MonoBehaviour {
		float dolu = 1;
		public float fillAmount { get { return dolu; } set { dolu = System.Math.Clamp(value, 0f, 1f); } }
	}
}

namespace UnityEngine.SceneManagement {
}
