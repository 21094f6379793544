using UnityEngine;

/// <summary>
/// Ammo pickup that removes itself when the player collects it.
/// </summary>
public class Municao : MonoBehaviour
{
	public static int cont;

	public virtual void Start()
	{
		// Every instance resets the shared flag at start, so collection only counts after the
		// scene has loaded.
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
