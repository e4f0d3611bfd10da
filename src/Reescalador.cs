/*
 * At startup, scales every listed object uniformly when the wider screen side is at least 700
 * pixels.
 */
using UnityEngine;

public class Reescalador : MonoBehaviour {
	public GameObject[] objetos;
	public float escala;
	private float mayor;
	// Use this for initialization
	void Start () {
		if (Screen.width >= 700 || Screen.height >= 700) {
			mayor = Screen.width;
			if(Screen.height > mayor)
			{
				mayor = Screen.height;
			}
			// Since mayor is a float, a 1000-pixel side gives 1 + 0.5 = 1.5.
			escala = 1 + mayor / 2000;
			Reescala ();
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Reescala (){
		for (int i = 0; i < objetos.Length; i++) {
			objetos[i].transform.localScale = new Vector3(escala, escala, escala);
		}
	}
}
