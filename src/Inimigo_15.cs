/*
 * Drives an enemy that chases the object named "Jogador", halts within 50 units to fire a
 * projectile every tenth frame, and sidesteps after bumping into anything not tagged "chao".
 * Update rebuilds a right-aligned health bar from maxVida, which PerdeVida lowers by 50 per call,
 * and OnGUI draws it only while the shared MoveCC.Fase is 3. At zero health it increments
 * MoveCC.proximo, loads the "Virada" scene and resets the phase to 0.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class Inimigo_15 : MonoBehaviour
{
	public int Fase;

	/// <summary>
	/// Serves as both health and health-bar width in pixels; each PerdeVida call removes 50, so 300
	/// lasts six calls.
	/// </summary>
	public int maxVida = 300;

	public GUISkin textura;

	public float posX;

	public float posY;

	public float alt;

	public float larg;

	public GameObject player;

	public GameObject projetil;

	public float velocidade = 30f;

	public float distancia;

	public bool perseguir;

	public float tempo_desvia;

	public CharacterController cc;

	public Vector3 forca;

	public int tempo_tiro;

	public AudioClip sDano;

	public AudioClip Tiro;

	public virtual void PerdeVida()
	{
		if (maxVida > 0)
		{
			maxVida -= 50;
			audio.clip = sDano;
			audio.Play();
		}
	}

	public virtual void Start()
	{
		player = GameObject.Find("Jogador");
		cc = (CharacterController)GetComponent(typeof(CharacterController));
	}

	public virtual void Update()
	{
		Fase = MoveCC.Fase;
		larg = maxVida;
		alt = Screen.height / 30;
		// Right-aligns the bar: on an 800-pixel-wide screen with 300 health, x is 500 and width
		// 300; after one hit x is 550 and width 250.
		posX = Screen.width / 1 - maxVida;
		posY = Screen.height / 6.5f;
		if (maxVida <= 0)
		{
			MoveCC.proximo++;
			Application.LoadLevel("Virada");
			MoveCC.Fase = 0;
			Fase = 0;
			Destroy(gameObject);
		}
		distancia = Vector3.Distance(transform.position, player.transform.position);
		if (!(distancia >= 100f))
		{
			perseguir = true;
		}
		if (perseguir)
		{
			if (!(tempo_desvia <= 0f))
			{
				tempo_desvia -= Time.deltaTime;
			}
			else
			{
				transform.LookAt(player.transform.position);
			}
			forca = new Vector3(0f, 0f, velocidade * Time.deltaTime);
			forca = transform.TransformDirection(forca);
			cc.Move(forca);
			if (!(distancia <= 80f))
			{
				perseguir = false;
			}
			if (!(distancia >= 50f))
			{
				velocidade = 0f;
				if (tempo_tiro == 10)
				{
					Instantiate(projetil, transform.position, transform.rotation);
					tempo_tiro -= 10;
					audio.clip = Tiro;
					audio.Play();
				}
				tempo_tiro++;
			}
			if (!(distancia <= 50f))
			{
				velocidade = 50f;
			}
		}
	}

	public virtual void OnGUI()
	{
		if (Fase == 3)
		{
			GUI.skin = textura;
			GUI.Button(new Rect(posX, posY, larg, alt), "REI DO CRIME");
		}
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit colisao)
	{
		if (colisao.gameObject.tag != "chao")
		{
			Vector3 posicao = transform.position;
			posicao.x = transform.position.x + 50f * Time.deltaTime;
			transform.position = posicao;
			tempo_desvia = 1f;
		}
	}

	public virtual void Main()
	{
	}
}
