using UnityEngine;

public class ALRORIOSingleton<T> : MonoBehaviour where T : MonoBehaviour {

	//The scene's one instance, this is how every script reaches it
	public static T I;

	protected void Awake () {
		I = this as T; //set when the engine wakes the component
	}
}
