using UnityEngine;

public class GUIScript : MonoBehaviour {

	public Rect boton1;
	public Rect boton2;
	void Start () {
	
	}
	void OnGUI() //Funcion que se ejecuta al recibir una entrada grafica
	{
		// Scene numbers are build indexes: 1 must be ads, 2 sharing.
		if(GUI.Button(boton1 , "ads")){ //Si se presiono el boton 1
			Application.LoadLevel(1); //Cargar la escena 1
		}
		if(GUI.Button(boton2 , "Share")){ //Si se presiono el boton 2
			Application.LoadLevel(2); //Cargar la escena 2
		}
	}
}
