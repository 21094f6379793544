using UnityEngine;

//classe que visa incrementar a vida do jogador
[System.Serializable]
public class FirstAid : MonoBehaviour {

	//globall estatico pois deve ser chamado em outras classes passando a estar alterado
	[System.NonSerialized]
	static public int cont1;
	
	public virtual void Start () {
		// The shared flag is cleared on Start so that a pickup taken earlier does not remove the
		// new icon.
		cont1 = 0;
	}
	
	public virtual void Update () {
		// Spins 90 degrees per second around Y, independent of frame rate.
		transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y + 90 * Time.deltaTime, transform.eulerAngles.z);
		// destrói o icone da vida caso o jogador tenha pego
		if (cont1 == 1){
			// The flag is cleared before destroying so that only one pickup reacts to it.
			cont1 = 0;
			Destroy (this.gameObject);
		}
	}
	public virtual void Main(){}
}
