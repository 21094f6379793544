using UnityEngine;

/// <summary>
/// Ammo pickup that removes itself when the player collects it.
/// </summary>
public class Municao : MonoBehaviour
{
	// Set by the player on the pickup it collects.
	public int cont;

	public virtual void Start()
	{
		// Not collected yet.
		cont = 0;
	}

	public virtual void Update()
	{
		if (cont == 1)
		{
			cont = 0;
			Destroy(this.gameObject);
		}
	}
}
