/*
 * On mouse down, calls the method named MethodName on the Reciver object.
 */
using UnityEngine;

public class SASendMessageOnClick : MonoBehaviour {
	public GameObject Reciver;
	public AndroidSocialNativeExample script;
	public string MethodName;
	
	void OnMouseDown () {
		// No error is raised if Reciver has no such method.
		Reciver.SendMessage (MethodName, SendMessageOptions.DontRequireReceiver);
	}
}
