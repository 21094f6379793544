/*
 * Makes an enemy chase the object named "Jogador", stop and shoot the projetil prefab every tenth
 * frame once within 50 units, and dodge along x after colliding with anything not tagged "chao".
 * Update derives a health bar from maxVida, which PerdeVida reduces by 50 per call, and OnGUI
 * draws it on every GUI pass. At zero health it increments MoveCC.proximo and destroys itself.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class Inimigo_5 : MonoBehaviour
{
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
		larg = maxVida;
		alt = Screen.height / 30;
		posX = Screen.width / 1 - maxVida;
		posY = Screen.height / 6.5f;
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
			// TransformDirection turns the local forward step into world space, so the enemy moves
			// whichever way it faces: toward the player normally, or along its old heading while
			// dodging. At 30 units per second and 60 frames per second that is 0.5 units a frame.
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
		GUI.skin = textura;
		GUI.Button(new Rect(posX, posY, larg, alt), "Inimigo 5");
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
