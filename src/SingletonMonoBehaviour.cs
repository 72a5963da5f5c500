using UnityEngine;

/// <summary>
/// Base of the managers that scripts reach through the static Instance: the first live one in the
/// scene is found on first use and kept until it is destroyed.
/// </summary>
public class SingletonMonoBehaviour<T> : MonoBehaviour where T : MonoBehaviour {

	private static T instance;

	public static T Instance {
		get {
			if (instance == null) {
				instance = FindObjectOfType<T> ();
			}
			return instance;
		}
	}

}
