using UnityEngine;

//classe que visa incrementar a vida do jogador
[System.Serializable]
public class FirstAid : MonoBehaviour {

	// marcado pelo jogador no item que ele pegou
	[System.NonSerialized]
	public int cont1;
	
	public virtual void Start () {
		// Not picked yet.
		cont1 = 0;
	}
	
	public virtual void Update () {
		// Spins 90 degrees per second around Y, independent of frame rate.
		transform.eulerAngles = new Vector3 (transform.eulerAngles.x, transform.eulerAngles.y + 90 * Time.deltaTime, transform.eulerAngles.z);
		// destrói o icone da vida caso o jogador tenha pego
		if (cont1 == 1){
			cont1 = 0;
			Destroy (this.gameObject);
		}
	}
	public virtual void Main(){}
}
