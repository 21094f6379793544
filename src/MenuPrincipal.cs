/*
 * Draws the main menu: three buttons stacked 50 pixels apart that load the "Jogo" or "Creditos"
 * scene or quit, placed once in Start from the screen size.
 */
using UnityEngine;

public class MenuPrincipal : MonoBehaviour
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
		// On a 600-high screen the first button sits at 300 - 15 - 120 = 165 and the last at 265.
		posiY = Screen.height/2 - altura/2 - 120;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	public virtual void OnGUI(){
		GUI.skin = perSkin;
		if (GUI.Button (new Rect (posiX, posiY, largura, altura), "Começar"))
			Application.LoadLevel("Jogo");
		if (GUI.Button (new Rect (posiX, posiY+50, largura, altura), "Creditos"))
			Application.LoadLevel("Creditos");
		if (GUI.Button (new Rect (posiX, posiY+100, largura, altura), "Sair"))
			Application.Quit();
	}
}
