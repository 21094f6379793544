/*
 * Controls an enemy that chases the object named "Jogador", halts and shoots every tenth frame
 * inside 50 units, and dodges after colliding with anything not tagged "chao". Each Update copies
 * MoveCC.Fase into Fase and recomputes a right-aligned health bar from maxVida, which PerdeVida
 * cuts by 50 per call; OnGUI draws it only while Fase is 2. At zero health it increments
 * MoveCC.proximo and destroys itself.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class Inimigo_7 : MonoBehaviour
{
	public int Fase;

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
		// Because OnGUI reads this copy, the bar follows phase changes one Update later.
		Fase = MoveCC.Fase;
		larg = maxVida;
		alt = Screen.height / 30;
		posX = Screen.width / 1 - maxVida;
		posY = Screen.height / 22;
		if (maxVida <= 0)
		{
			MoveCC.proximo++;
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
				velocidade = 30f;
			}
		}
	}

	public virtual void OnGUI()
	{
		if (Fase == 2)
		{
			GUI.skin = textura;
			GUI.Button(new Rect(posX, posY, larg, alt), "Inimigo 2");
		}
	}

	public virtual void OnControllerColliderHit(ControllerColliderHit colisao)
	{
		// Any hit not tagged "chao" shifts the enemy along world x by 50 times deltaTime, about
		// 0.83 units at 60 frames per second, and gives it one second without re-aiming.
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
