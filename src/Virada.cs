/*
 * Covers the screen with an empty box and one "Sair" button that loads the "Menu" scene, its
 * position fixed once in Start.
 */
using UnityEngine;

public class Virada : MonoBehaviour
{
	
	public GUISkin perSkin;
	
	public float posiX;
	public float posiY;
	public float altura;
	public float largura;
	
	// Use this for initialization
	public virtual void Start ()
	{
	altura = 50;
		largura = 90;
		posiX = Screen.width/2 - largura/2;
		posiY = Screen.height/2 - altura/2 + 100;
	}
	
	public virtual void OnGUI(){
		GUI.skin = perSkin;
	GUI.Box (new Rect (0 , 0 , Screen.width, Screen.height ), " ");
		// A 600-high screen gives posiY 375, so the button sits at 435.
		if (GUI.Button (new Rect (posiX, posiY + altura+10 , largura, altura), "Sair"))// +10 deixa um espaço entre os botões
			Application.LoadLevel("Menu");	}
}
