/*
 * Runs an enemy that pursues the object named "Jogador", stops and fires a projectile every tenth
 * frame once within 50 units, and sidesteps on hitting anything not tagged "chao". Update mirrors
 * MoveCC.Fase into Fase and builds a health bar from maxVida, which PerdeVida lowers by 50 per
 * call; OnGUI draws it only while Fase is 2. At zero health the shared MoveCC.proximo counter is
 * incremented and the object destroyed.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class Inimigo_8 : MonoBehaviour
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
		// The guard stops further decrements and damage sounds once health reaches zero.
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
		// Screen.height and 30 are both ints, so the result is truncated: 600 gives 20, and 620
		// also gives 20.
		alt = Screen.height / 30;
		posX = Screen.width / 1 - maxVida;
		posY = Screen.height / 12.5f;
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
			GUI.Button(new Rect(posX, posY, larg, alt), "Inimigo 3");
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
