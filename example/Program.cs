// The start: plays the engine's part for the scripts.
using System;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);

// Splash: a clear overlay fades in until the fader loads Menu.
GameObject overlay = new();
Material overlayMaterial = overlay.AddComponent<Renderer>().material;
overlay.AddComponent<ScreenFader>();
Time.deltaTime = 0.1f;
while (overlayMaterial.color.a < 0.95f)
	overlay.SendMessage("Update");

// Menu: Start, then one OnGUI pass with the tap at X,Y.
GameObject menu = new();
MenuGUIMio menuGUI = menu.AddComponent<MenuGUIMio>();
menuGUI.title = menuGUI.dragon = menuGUI.twitter = menuGUI.facebook = menuGUI.rate = menuGUI.share = menuGUI.more = new Texture();
Reescalador reescalador = menu.AddComponent<Reescalador>();
reescalador.objetos = new[] { new GameObject() };
GUIScript launcher = menu.AddComponent<GUIScript>();
int width = Screen.width / 3, height = Screen.height / 10;
launcher.boton1 = new Rect(width, height * 5, width, height);
launcher.boton2 = new Rect(width, height * 6.5f, width, height);
menu.SendMessage("Start");
GUI.tapX = float.Parse(args[2]);
GUI.tapY = float.Parse(args[3]);
menu.SendMessage("OnGUI");

// A tapped object sends MESSAGE to the menu.
GameObject tapped = new();
SASendMessageOnClick click = tapped.AddComponent<SASendMessageOnClick>();
click.Reciver = menu;
click.MethodName = args.Length > 4 ? args[4] : "Reescala";
tapped.SendMessage("OnMouseDown");
Console.WriteLine("Scale: " + reescalador.objetos[0].transform.localScale);
