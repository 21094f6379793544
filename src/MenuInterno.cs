using UnityEngine;

/// <summary>
/// In-game menu pinned near the bottom left, with the two buttons placed edge to edge.
/// </summary>
public class MenuInterno : MonoBehaviour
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
		posiX = Screen.width/25;
		// About five sixths down the screen, plus half a button height.
		posiY = Screen.height/2 + Screen.height/3 + altura/2;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	public virtual void OnGUI(){
		GUI.skin = perSkin;
		if (GUI.Button (new Rect (posiX, posiY, largura, altura), "Voltar")){
			Time.timeScale = 1; // sai do pause, se houver
			Application.LoadLevel("Menu");
		}
		
		if (GUI.Button (new Rect (posiX, posiY + altura, largura, altura), "Sair"))
			Application.Quit();
	}
}
