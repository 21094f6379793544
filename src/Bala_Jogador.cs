/*
 * Player bullet, pushed forward along its local z axis every frame, that damages the enemy it hits
 * and then destroys itself. Damage is dispatched by the hit object's exact name: each name from
 * Inimigo_1 to Inimigo_15 is paired with the component type of the same name, and that component's
 * PerdeVida is called.
 */
using UnityEngine;

//classe que controla as balas do jogador
[System.Serializable]
public class Bala_Jogador : MonoBehaviour {

	public float velocidade = 10000;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		velocidade = 10000;
		// velocidade is reset to 10000 just before use, so a different value set elsewhere never
		// reaches the force; since the force is added every frame, the bullet keeps accelerating.
		rigidbody.AddRelativeForce (0,0,velocidade);
	}
	
	/// <summary>
	/// Destroy only takes effect at the end of the frame, so after the Municao_Colisor case the
	/// name checks below still run, and the final Destroy removes the bullet whatever it hit.
	/// </summary>
	public virtual void OnCollisionEnter(Collision colisao){
		//se colidir com a parede
		if (colisao.gameObject.name == "Municao_Colisor")
			Destroy (this.gameObject);
		//se colidir com um dos inimigos o projetil aplicará dano ao mesmo
		if (colisao.gameObject.name == "Inimigo_1"){
			// The GetComponent result is cast to the matching type; the hit object must carry that
			// component for PerdeVida to be reached.
			Inimigo_1 inimigo = (Inimigo_1)colisao.gameObject.GetComponent(typeof(Inimigo_1));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_2"){
			Inimigo_2 inimigo = (Inimigo_2)colisao.gameObject.GetComponent(typeof(Inimigo_2));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_3"){
			Inimigo_3 inimigo = (Inimigo_3)colisao.gameObject.GetComponent(typeof(Inimigo_3));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_4"){
			Inimigo_4 inimigo = (Inimigo_4)colisao.gameObject.GetComponent(typeof(Inimigo_4));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_5"){
			Inimigo_5 inimigo = (Inimigo_5)colisao.gameObject.GetComponent(typeof(Inimigo_5));
			inimigo.PerdeVida();
		}
		
		if (colisao.gameObject.name == "Inimigo_6"){
			Inimigo_6 inimigo = (Inimigo_6)colisao.gameObject.GetComponent(typeof(Inimigo_6));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_7"){
			Inimigo_7 inimigo = (Inimigo_7)colisao.gameObject.GetComponent(typeof(Inimigo_7));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_8"){
			Inimigo_8 inimigo = (Inimigo_8)colisao.gameObject.GetComponent(typeof(Inimigo_8));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_9"){
			Inimigo_9 inimigo = (Inimigo_9)colisao.gameObject.GetComponent(typeof(Inimigo_9));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_10"){
			Inimigo_10 inimigo = (Inimigo_10)colisao.gameObject.GetComponent(typeof(Inimigo_10));
			inimigo.PerdeVida();
		}
		
		if (colisao.gameObject.name == "Inimigo_11"){
			Inimigo_11 inimigo = (Inimigo_11)colisao.gameObject.GetComponent(typeof(Inimigo_11));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_12"){
			Inimigo_12 inimigo = (Inimigo_12)colisao.gameObject.GetComponent(typeof(Inimigo_12));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_13"){
			Inimigo_13 inimigo = (Inimigo_13)colisao.gameObject.GetComponent(typeof(Inimigo_13));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_14"){
			Inimigo_14 inimigo = (Inimigo_14)colisao.gameObject.GetComponent(typeof(Inimigo_14));
			inimigo.PerdeVida();
		}
		if (colisao.gameObject.name == "Inimigo_15"){
			Inimigo_15 inimigo = (Inimigo_15)colisao.gameObject.GetComponent(typeof(Inimigo_15));
			inimigo.PerdeVida();
		}
		// Reached on every collision, so a bullet never survives its first contact.
		Destroy (this.gameObject);
	}
	public virtual void Main(){}
}
