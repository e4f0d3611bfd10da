/*
 * Draws a main menu with immediate-mode GUI: a title strip, a central image, four square link
 * buttons along the left and right edges, and a full-width button at the bottom. Each button opens
 * an external page, except one that starts an Android share intent. Every rectangle is recomputed
 * from the current screen size on each GUI pass.
 */
using UnityEngine;

public class MenuGUIMio : MonoBehaviour {
	public Texture title;
	public Texture dragon;
	public Texture twitter;
	public Texture facebook;
	public Texture rate;
	public Texture share;
	public Texture more;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI (){
		// A clear background hides the default button boxes, so only the textures show.
		GUI.backgroundColor = Color.clear;
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height/6), this.title);
		// The image side is height/3, so subtracting height/6 centres it; with height 600 the
		// image is 200 wide at x = width/2 - 100.
		GUI.DrawTexture (new Rect (Screen.width/2-Screen.height/6, Screen.height/10, Screen.height/3, Screen.height/3), this.dragon);
		if (GUI.Button (new Rect (0, Screen.height/4, Screen.width/6, Screen.width/6), this.twitter)) {
			Application.OpenURL("https://twitter.com/ExampleStudioGames");
		}
		if (GUI.Button (new Rect (0, Screen.height/4*2+10, Screen.width/6, Screen.width/6), this.facebook)) {
			Application.OpenURL("https://www.facebook.com/examplestudio.apps");
		}
		if (GUI.Button (new Rect (Screen.width/6*5, Screen.height/4, Screen.width/6, Screen.width/6), this.rate)) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.mtd");
		}
		if (GUI.Button (new Rect (Screen.width/6*5, Screen.height/4*2+10, Screen.width/6, Screen.width/6), this.share)) {
			AndroidSocialGate.StartShareIntent("Share", "Play TD Medieval Defense https://play.google.com/store/apps/details?id=com.examplestudio.mtd", "");
		}
		if (GUI.Button (new Rect (0, Screen.height/5*4, Screen.width, Screen.height/5), this.more)) {
			Application.OpenURL("http://studio.example/anuncios/AdsPageS.html");
		}
	}
}
