/*
 * Drives an enemy that chases, halts and shoots at the object named "Jogador". Update copies the
 * floor from MoveCC.Fase, rebuilds the health bar, handles death by raising the static
 * MoveCC.proximo, then applies the chase and firing rules; PerdeVida lowers health from outside,
 * and OnGUI draws the bar only on floor 2.
 */
using UnityEngine; 

public class Inimigo_9 : MonoBehaviour
{
	public int Fase;
	public int maxVida = 300;
	
	public GUISkin textura ;
	public float posX;
 	public float posY;
	public float alt;
	public float larg;
	public GameObject player; 
 	public GameObject projetil;	
	public float velocidade = 30;
	public float distancia;
	public bool perseguir;
	public float tempo_desvia;
	
	public CharacterController cc;
	public Vector3 forca;
	
	public int tempo_tiro;
	public AudioClip sDano;
	public AudioClip Tiro;
	
	
	
	public virtual void PerdeVida(){
			if ( maxVida >0){		
			maxVida -=  50; 
		    audio.clip = sDano;
			audio.Play();
			}
	}

	 // Use this for initialization
	public virtual void Start () {
		player = GameObject.Find ("Jogador");
		cc = (CharacterController)GetComponent (typeof(CharacterController));
	}
	
	// Update is called once per frame
	public virtual void Update () {
	Fase = MoveCC.Fase;
	
	larg = maxVida;
	alt = Screen.height / 30;
	// Width 1024 and maxVida 300 give posX 724, so the bar's right edge stays on the screen edge.
	posX =Screen.width /1-maxVida;
	posY= Screen.height / 8.5f;
	
	if (maxVida <= 0){
	MoveCC.proximo ++;
	Destroy(this.gameObject);
		}
		
	distancia = Vector3.Distance(transform.position , player.transform.position);// distancia entre ele e o player 
	
	// Chasing starts under 100 units and stops only above 80, so between them the current state
	// holds.
	if (distancia >= 100 == false)
	perseguir = true;
	
	if (perseguir == true ){
	
	if (tempo_desvia <= 0)
	transform.LookAt(player.transform.position); 
	else 
	tempo_desvia -= Time.deltaTime;
	
	forca = new Vector3 (0 , 0, velocidade * Time.deltaTime);
	forca = transform.TransformDirection(forca);
	cc.Move(forca);
	
	if (distancia <= 80 == false)
	perseguir = false;
	
	if (distancia >= 50 == false){ 
	velocidade = 0;
	// tempo_tiro counts frames spent inside 50 units: the first shot comes on the 11th, later ones
	// every 10.
	if (tempo_tiro == 10){
	
	 Instantiate(projetil, transform.position,transform.rotation);
	 tempo_tiro -= 10;
	  audio.clip = Tiro;
	  audio.Play();
	}	  
	tempo_tiro++;
	}
	
	if (distancia <= 50 == false) // evitar que ele chegue muito perto  
	velocidade = 30;
	}	
	}
	
	public virtual void OnGUI (){
	
	if (Fase == 2) {
		GUI.skin = textura;
		GUI.Button (new Rect (posX , posY,larg , alt), "Inimigo 4"); // Vida
			}
	
	
	}
	public virtual void OnControllerColliderHit(ControllerColliderHit colisao){ // desvia do cubo
	if (colisao .gameObject.tag != "chao"){ // se não colidir com o chao
	transform.position =new Vector3 (  transform.position.x + 50 *Time.deltaTime , transform.position.y, transform.position.z); 
	// Sidesteps along world x and skips LookAt for about a second while tempo_desvia counts down.
	tempo_desvia =1;
	}	
	
	}
	  
}
