/*
 * Enemy bullet, pushed forward along its local z axis every frame, that calls PerdeVida on the
 * MoveCC component of an object named Jogador it hits and is destroyed on its first collision.
 */
using UnityEngine;

[System.Serializable]
public class Bala_Inimigo : MonoBehaviour {
	
	public float velocidade = 10000;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		velocidade = 10000;
		rigidbody.AddRelativeForce (0,0,velocidade);
	}
	
	public virtual void OnCollisionEnter(Collision colisao){
		if (colisao.gameObject.name == "Jogador"){
			MoveCC jogador = (MoveCC)colisao.gameObject.GetComponent(typeof(MoveCC));
			jogador.PerdeVida();
		}
		Destroy (this.gameObject);
	}
	public virtual void Main(){}
}
