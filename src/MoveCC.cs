/*
 * Moves and turns the player through its CharacterController, fires projectiles, draws the health
 * and ammo HUD and handles pickups and stairs. Enemies raise the static proximo on death; Update
 * copies it into prox, and the stair triggers need 5 or 10 to teleport the player and set the
 * static Fase that enemies read. Zero health loads the "Fim" scene.
 */
using UnityEngine; 

public class MoveCC : MonoBehaviour 
{	
	public static int Fase;
	 public static int proximo;
	public int prox;
	public CharacterController cc;
	public Vector3 forca;
	public Vector3 forca_convertida;
	public float velocidade = 50;
	public GameObject projetil;
	public int municao = 300;
	
	
	public GUISkin textura;
	public float posX  ;
	public  float posY;
	public float posY2;
	public float alt;
	public float larg;

	public int maxVida = 300;
	public float vida = 100;
	
	public AudioClip sPassos;
	public AudioClip sDano;
	public AudioClip Tiro;
	public AudioClip semTiro;
	public AudioClip Porta;
	
		
	public virtual void PerdeVida(){
			// Only the subtraction is guarded; the damage sound plays on every call.
			if ( maxVida >0)		
			maxVida -=  2;
		    audio.clip = sDano;
			audio.Play();
	}
	
	// Use this for initialization
	public virtual void Start ()
	{
		
		cc = (CharacterController)GetComponent (typeof(CharacterController));
		// The statics outlive a scene load: a new game starts from no kills on floor 1.
		proximo = 0;
		Fase = 0;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// GetKey acts every frame while held, so holding m adds 100 ammo per frame.
		if (Input.GetKey("m"))
			municao += 100;
		if (Input.GetKey("h"))
			maxVida = 300;
			
		if (Input.GetKey("p"))
			proximo = 5;
		
		prox = proximo;
		
	if (maxVida <= 0)
			Application.LoadLevel("Fim");
	
	
	forca.x = Input.GetAxis ("Horizontal") * velocidade * Time.deltaTime;
	forca.z = Input.GetAxis ("Vertical") * velocidade * Time.deltaTime;
	
	//gira
	
	if(Input.GetKey("e")){
	transform.eulerAngles = new Vector3( transform.eulerAngles.x , transform.eulerAngles.y +90 *Time.deltaTime ,transform.eulerAngles.z);
	}
	if(Input.GetKey("q")){
	transform.eulerAngles = new Vector3( transform.eulerAngles.x , transform.eulerAngles.y -90 *Time.deltaTime ,transform.eulerAngles.z);
	}
	
// Turns the local axis offset into world space, so forward follows the current yaw.
forca_convertida = transform.TransformDirection(forca); //converte para o espaço do jogador 
cc.Move(forca_convertida);

larg = Screen.width / 40; 
posX = Screen.width  /100;
alt = maxVida;
// Height 768 and maxVida 300 give posY 468, keeping the bar's bottom on the screen edge.
posY =Screen.height /1-maxVida;
posY2 =Screen.height /1 -30;

		

// An empty stock only plays the semTiro clip.
if (Input.GetKeyDown ("c")) {
if (municao >0) {
Instantiate (projetil, transform.position, transform.rotation); 
	// a mesma rotação do jogador 
	municao --;
	  audio.clip = Tiro;
	  audio.Play();
	} else {

		 audio.clip = semTiro;
		 audio.Play();
		 
		}
	} 
	
	
	}
	
	
public virtual void OnGUI (){
		// The two tests cover every count, and the color set here also tints the health bar drawn
		// later.
		if (municao >= 51) {
		GUI.color = Color.green;

		}
			if (municao <= 50) {
		GUI.color = Color.yellow;

		}
		GUI.Box( new Rect ( larg+posX, posY2 , larg + 75 , 25 ), " ");// Armazenar as infomações
	GUI.Label( new Rect ( larg+posX, posY2 , larg + 75 , 25 ),"MUNIÇAO:" + municao); 
	GUI.skin = textura ;
		GUI.Button (new Rect (posX , posY,larg , alt), " "); // Vida
		//.Rect(horizontal, vertical, Largura, altura
	
}	
public virtual void OnTriggerEnter (Collider colisao){ // colisão por outro objeto e não colisor
		var nome = colisao .gameObject.name;
	
		if (nome == "Municao_Colisor") {
				municao +=300;
		// The flag tells this pickup to destroy itself on its next Update.
		((Municao)colisao.gameObject.GetComponent(typeof(Municao))).cont++ ;
		}	
		if (nome == "FirstAid") {
				maxVida =300;
		((FirstAid)colisao.gameObject.GetComponent(typeof(FirstAid))).cont1 ++;
		}	
// Pickups and stairs are matched by GameObject name; this stair needs five kills, the office
// stairs ten.
if (nome == "Desce_Escada"&& prox == 5){
transform.position =new Vector3 (-262,-8,-70);
	transform.eulerAngles = new Vector3(transform.eulerAngles.x,90,transform.eulerAngles.z);
		Fase = 2;
}		

if (nome == "Desce_Escritorios" && prox == 10){
transform.position =new Vector3 (-201,-861,-174);
	transform.eulerAngles = new Vector3(transform.eulerAngles.x,90,transform.eulerAngles.z);
		Fase = 3;
}		
		 
		
	}

}
