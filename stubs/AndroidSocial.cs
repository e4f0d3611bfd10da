// Stand-in for the Android share plugin: writes what the share sheet would open with.
using System;
using UnityEngine;

public class AndroidSocialGate {
	public static void StartShareIntent(string caption, string message, string subject) {
		Console.WriteLine("StartShareIntent " + caption + " | " + message + " | " + subject);
	}
}

public class AndroidSocialNativeExample : MonoBehaviour {}
