using UnityEngine; 

/// <summary>
/// Esc toggles freezing the game; the overlay shows while controlePause is false.
/// </summary>
public class Pause : MonoBehaviour
{	// Use this for initialization
	public float posiX;
	public float posiY;
	public float altura;
	public float largura;
	
	public GUISkin perSkin;
	
	public bool controlePause;
	
	public virtual void Start ()
	{
		altura = 50;
		largura = 90;
		posiX = Screen.width/2 - largura/2;
		posiY = Screen.height/2 - altura/2 + 100;
		
		controlePause = true;
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	public virtual void Update (){
		if (Input.GetKeyDown(KeyCode.Escape)){
			if (controlePause){
				// A timeScale of 0 stops deltaTime-based movement and physics, but OnGUI and input
				// keep running, so the buttons still work.
				Time.timeScale = 0; // detem o timer , tudo fica estatico 
				controlePause = false;
			}
			else{
				Time.timeScale = 1; // libera o timer 
				controlePause = true;
			}
		}
	}
	public virtual void OnGUI(){
		GUI.skin = perSkin;
		
		// se o botão for falso, aparece 
		if (!controlePause){	
			GUI.Box (new Rect (0, 0, Screen.width, Screen.height), " ");
				
    	if (GUI.Button (new Rect (posiX, posiY, largura, altura), "Recomeçar")){
			Time.timeScale = 1; // libera o timer 
			controlePause = true;
			
			}
		
		if (GUI.Button (new Rect (posiX, posiY+altura+10, largura, altura), "Sair")){// +10 deixa um espaço entre os botões
			Time.timeScale = 1; // libera o timer 
			Application.LoadLevel("Menu");
			}
		}
	}
		
}
