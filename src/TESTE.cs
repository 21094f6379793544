/*
 * Runs the same chase, halt and fire rules as Inimigo_9 against "Jogador", but health drops only
 * by 10 per press of key 1, the bar labeled "Inimigo 1" is always drawn near the screen top, and
 * no sounds play.
 */
using UnityEngine; 

public class TESTE : MonoBehaviour
{	public int maxVida = 300;
	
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
	
	// Use this for initialization
	public virtual void Start ()
	{
		player = GameObject.Find ("Jogador");
		cc = (CharacterController)GetComponent (typeof(CharacterController));
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	larg = maxVida;
	alt = Screen.height / 30;
	posX =Screen.width /1-maxVida;
	posY= Screen.height / 100;
	
	if (Input.GetKeyDown("1")){
			// Thirty presses take 300 to zero, which only shrinks the bar to zero width.
			if ( maxVida >0)		
			maxVida -=  10; 
		
		}
	distancia = Vector3.Distance(transform.position , player.transform.position);// distancia entre ele e o player 
	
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
	// Fires when the frame counter is exactly 10, then restarts it, giving a shot every 10 frames
	// after the first on the 11th.
	if (tempo_tiro == 10){
	
	 Instantiate(projetil, transform.position,transform.rotation);
	 tempo_tiro -= 10;
	}	  
	tempo_tiro++;
	}
	
	if (distancia <= 50 == false) // evitar que ele chegue muito perto  
	velocidade = 30;
	}	
	}
	
	public virtual void OnGUI (){
	GUI.skin = textura;
		GUI.Button (new Rect (posX , posY,larg , alt), "Inimigo 1"); // Vida
	}
	public virtual void OnControllerColliderHit(ControllerColliderHit colisao){ // desvia do cubo
	if (colisao .gameObject.tag != "chao"){ // se não colidir com o chao
	// Instead of sidestepping, rolls around the z axis and pauses aiming for about a second.
	transform.eulerAngles = new Vector3( transform.eulerAngles.x , transform.eulerAngles.y , transform.eulerAngles.z + 50 *Time.deltaTime); 
	tempo_desvia =1;
	}	
	
	}
	  
}
