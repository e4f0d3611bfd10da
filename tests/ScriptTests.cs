/*
 * Checks the game scripts against the engine stubs by comparing the exact text the stubs print.
 * Run redirects the console, places the tap and sends one message. The tests step the fader's
 * alpha with chosen frame times, tap points inside each menu button, and check the rescaler's
 * scale from screen size and from a forwarded tap.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The console, screen and tap are shared.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests {
	// Returns what the stand-ins wrote.
	static string Run(GameObject target, string method, float x = -1, float y = -1) {
		StringWriter output = new();
		Console.SetOut(output);
		GUI.tapX = x;
		GUI.tapY = y;
		target.SendMessage(method);
		return output.ToString();
	}

	[Fact]
	public void ScreenFaderLoadsMenuOnlyOnceFadedIn() {
		GameObject overlay = new();
		Material material = overlay.AddComponent<Renderer>().material;
		ScreenFader fader = overlay.AddComponent<ScreenFader>();
		Time.deltaTime = 3;
		// With deltaTime 3, one Update must print nothing and leave alpha at 0.9, within three
		// decimals; one more 0.2 step must then load Menu.
		Assert.Equal("", Run(overlay, "Update"));
		Assert.Equal(0.9f, material.color.a, 3);
		Time.deltaTime = 0.2f;
		Assert.Equal("LoadLevel Menu\n", Run(overlay, "Update"));
		// With disappear off and alpha forced to 1, Update is expected to bring alpha down to 0.9
		// without loading any level.
		fader.disappear = false;
		material.color = new Color(1, 1, 1, 1);
		Assert.Equal("", Run(overlay, "Update"));
		Assert.Equal(0.9f, material.color.a, 3);
	}

	[Fact]
	public void MenuAndLauncherActOnTheTappedButton() {
		Screen.width = 800;
		Screen.height = 480;
		GameObject menu = new();
		menu.AddComponent<MenuGUIMio>();
		GUIScript launcher = menu.AddComponent<GUIScript>();
		launcher.boton1 = new Rect(300, 250, 100, 50);
		launcher.boton2 = new Rect(300, 310, 100, 50);
		string draws = "DrawTexture " + new Rect(0, 0, 800, 80) + "\nDrawTexture " + new Rect(320, 48, 160, 160) + "\n";
		// Tap 450,300 is right of boton1, which spans x 300 to 400, so only the two textures are
		// drawn.
		Assert.Equal(draws, Run(menu, "OnGUI", 450, 300));
		// StartsWith lets a tap print more after its action line; 310,320 lies inside boton2, x
		// 300 to 400 and y 310 to 360.
		foreach ((float x, float y, string line) in new[] {
			(10f, 130f, "OpenURL https://twitter.com/"),
			(10f, 260f, "OpenURL https://www.facebook.com/"),
			(700f, 130f, "OpenURL https://play.google.com/"),
			(700f, 260f, "StartShareIntent Share | Play "),
			(400f, 450f, "OpenURL http://studio.example/"),
			(310f, 320f, "LoadLevel 2\n") })
			Assert.StartsWith(draws + line, Run(menu, "OnGUI", x, y));
	}

	[Fact]
	public void ReescaladorScalesOnLargeScreensAndOnTap() {
		GameObject item = new(), menu = new(), button = new();
		Reescalador reescalador = menu.AddComponent<Reescalador>();
		reescalador.objetos = new[] { item };
		Screen.width = 600;
		Screen.height = 400;
		Run(menu, "Start");
		Assert.Equal(1, item.transform.localScale.x);
		Screen.width = 1920;
		Screen.height = 1080;
		Run(menu, "Start");
		Assert.Equal(1.96f, item.transform.localScale.x, 3);
		SASendMessageOnClick click = button.AddComponent<SASendMessageOnClick>();
		click.Reciver = menu;
		reescalador.escala = 2;
		click.MethodName = "Missing";
		// A method name the menu lacks must pass without an exception before the real name sets
		// the scale to escala.
		Run(button, "OnMouseDown");
		click.MethodName = "Reescala";
		Run(button, "OnMouseDown");
		Assert.Equal(2, item.transform.localScale.x);
	}
}
