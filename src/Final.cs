using UnityEngine;

// codigo que controla a tela final
[System.Serializable]
public class Final : MonoBehaviour {
	
	public float posiX;
	public float posiY;
	public float altura;
	public float largura;
	
	public GUISkin perSkin;
	// usado para iniciar os botoes da tela final
	public virtual void Start () {
		altura = 50;
		largura = 70;
		// The layout is computed once in Start, so a later window resize does not move the
		// buttons. For example, a width of 800 gives 400 - 35 - 50 = 315.
		posiX = Screen.width/2 - largura/2 - 50 ;
		posiY = Screen.height/2 - altura/2 +110;
	}
	
	public virtual void Update () {
		
	}
	//metodo que organiza a disposição dos botoes da tela final 
	public virtual void OnGUI (){
		GUI.skin = perSkin;
		// The restart button is 10 pixels wider than the quit button, which sits 100 pixels to the
		// right.
		if(GUI.Button(new Rect(posiX, posiY, largura+10, altura), "Recomeçar")) 
			Application.LoadLevel("Menu");
		if(GUI.Button(new Rect(posiX +100, posiY, largura, altura), "Sair"))
		{Application.Quit();}
	}
	public virtual void Main(){}
}
