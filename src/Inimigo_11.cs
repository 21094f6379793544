/*
 * Enemy that chases the player, fires projectile copies at close range and, only during phase 3,
 * draws its health as a right-aligned GUI bar. Player bullets call PerdeVida; at zero health,
 * Update increments MoveCC.proximo and destroys the object.
 */
using UnityEngine;

[System.Serializable]
public class Inimigo_11 : MonoBehaviour {

	public int Fase;
	public int maxVida;
	
	public GUISkin textura;
	
	public float posX;
	public float posY;
	public float alt;
	public float larg;
	//seta o proprio jogador
	public GameObject player;
	public GameObject projetil;
	public float velocidade;
	public float distancia;
	
	public bool perseguir = false;
	
	public float tempo_desvia = 0;
	
	public CharacterController cc;
	
	public Vector3 forca;
	
	public int tempo_tiro;
	
	public AudioClip sDano;
	public AudioClip Tiro;
	
	public Inimigo_11()
	{
		maxVida = 300;
		velocidade = 30;
	}
	//entidade que controla a vida do inimigo
	public virtual void PerdeVida()
	{
		if (maxVida > 0) {maxVida -= 50;
						audio.clip = sDano;
						audio.Play();}
	}

	public virtual void Start ()
	{
	player = GameObject.Find("Jogador");
	cc = (CharacterController) GetComponent (typeof(CharacterController));
	}
	
	public virtual void Update ()
	{
	// Copied each frame so OnGUI can check the phase; before the first Update it is 0 and the bar
	// stays hidden.
	Fase = MoveCC.Fase;
	
	larg = maxVida;
	
	alt = Screen.height/30;
	larg = maxVida;
	posX = Screen.width/1 - maxVida;
	// Integer divisions: on a 1080-pixel screen the bar is 36 tall at y 10, right-aligned with a
	// width equal to health.
	posY = Screen.height/100;
	
	if (maxVida <= 0){
		MoveCC.proximo++;
		Destroy (this.gameObject);}
	
		
	distancia = Vector3.Distance(transform.position, player.transform.position);
		// Chasing starts under 100 units and is cleared beyond 80 after moving, so between 80 and
		// 100 the enemy still moves every frame.
		if(!(distancia >= 100)){perseguir = true;}
		if (perseguir){
			if(!(tempo_desvia <= 0)){tempo_desvia -= Time.deltaTime;}
			else{transform.LookAt(player.transform.position);}
			forca = new Vector3 (0,0,velocidade* Time.deltaTime);
			forca = transform.TransformDirection (forca);
			cc.Move(forca);
			//queremos que ele continue o seguindo
			if(!(distancia <= 80)){perseguir = false;}
			if(!(distancia >= 50)){
				velocidade = 0;
				if(tempo_tiro == 10){
					Instantiate (projetil, transform.position, transform.rotation);
					tempo_tiro -= 10;
					audio.clip = Tiro;
					audio.Play();
				}
				tempo_tiro += 1;
			}
			if(!(distancia <= 50)){velocidade = 30;}
		}
	}
	public virtual void OnGUI ()
	{
		if (Fase == 3){
		GUI.skin = textura;
		GUI.Button (new Rect (posX,posY,larg,alt), "Inimigo 1");
		}
	}


	public virtual void OnControllerColliderHit (ControllerColliderHit colisao)
	{
		if (colisao.gameObject.tag != "chao"){
			Vector3 posicao = transform.position;
			posicao.x = transform.position.x + 50 * Time.deltaTime;
			transform.position = posicao;
			// While this counts down, Update keeps LookAt off for one second.
			tempo_desvia = 1;
		}
	}
	public virtual void Main(){}

}
