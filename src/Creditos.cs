/*
 * Shows a single "Voltar" button that loads the "Menu" scene; Start places it once from the screen
 * size and OnGUI draws it on every GUI pass.
 */
using UnityEngine;

public class Creditos : MonoBehaviour
{
	
	
	public float posiX;
	public float posiY;
	public float altura;
	public float largura;
	
	public GUISkin perSkin;
	
	
	// Use this for initialization
	public virtual void Start ()
	{	
	altura = 30;
		largura = 70;
		posiX = Screen.width/2 - largura/2;
		posiY = Screen.height/2 - altura/2 - 120;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	public virtual void OnGUI(){
		GUI.skin = perSkin;
		// On a 600-high screen posiY is 300 - 15 - 120 = 165, so the button sits at 415.
		if (GUI.Button (new Rect (posiX, posiY+250, largura, altura), "Voltar"))
			Application.LoadLevel("Menu");
	}
}
