using System;
using UnityEngine;

/// <summary>
/// The scenes, built in code from the project's classes with the names the scripts look for.
/// </summary>
public static class Cenas
{
	// Where MoveCC puts the player on each floor.
	static readonly Vector3[] chegadas = { new Vector3(0, 0, 0), new Vector3(-262, -8, -70), new Vector3(-201, -861, -174) };

	public static void Registrar()
	{
		Motor.Cenas["Menu"] = () => new GameObject("Menu").AddComponent<MenuPrincipal>();
		Motor.Cenas["Creditos"] = () => new GameObject("Creditos").AddComponent<Creditos>();
		Motor.Cenas["Fim"] = () => new GameObject("Fim").AddComponent<Final>();
		Motor.Cenas["Virada"] = () => new GameObject("Virada").AddComponent<Virada>();
		Motor.Cenas["Jogo"] = Jogo;
		Motor.Cenas["Teste"] = Teste;
	}

	static void Jogo()
	{
		Jogador();
		// Each floor's five enemies stand 120 ahead of its arrival point, the last one straight
		// ahead, the others 20 apart to the right, away from the other floors: floor 1 faces +z,
		// floors 2 and 3 face +x (yaw 90), whose right is -z.
		for (int i = 0; i < 15; i++)
		{
			float lado = (4 - i % 5) * 20;
			Vector3 frente = i < 5 ? new Vector3(lado, 0, 120) : new Vector3(120, 0, -lado);
			dynamic inimigo = Inimigo(typeof(MoveCC).Assembly.GetType("Inimigo_" + (i + 1)), chegadas[i / 5] + frente);
			inimigo.sDano = Som("sDano");
			inimigo.Tiro = Som("Tiro");
		}
		Gatilho("Municao_Colisor", new Vector3(-10, 0, 0)).AddComponent<Municao>();
		Gatilho("FirstAid", new Vector3(10, 0, 0)).AddComponent<FirstAid>();
		Gatilho("Desce_Escada", new Vector3(0, 0, -10));
		Gatilho("Desce_Escritorios", chegadas[1] + new Vector3(-10, 0, 0));
		Objeto("Moeda", new Vector3(5, 0, 20)).AddComponent<MoedaGiro>();
		GameObject menus = Objeto("Interface", new Vector3());
		menus.AddComponent<Pause>();
		menus.AddComponent<MenuInterno>();
	}

	static void Teste()
	{
		Jogador();
		Inimigo(typeof(TESTE), new Vector3(0, 0, 90));
	}

	static GameObject Objeto(string nome, Vector3 posicao)
	{
		GameObject o = new GameObject(nome);
		o.transform.position = posicao;
		return o;
	}

	static GameObject Gatilho(string nome, Vector3 posicao)
	{
		GameObject o = Objeto(nome, posicao);
		SphereCollider c = o.AddComponent<SphereCollider>();
		c.radius = 2;
		c.isTrigger = true;
		return o;
	}

	static AudioClip Som(string nome)
	{
		return new AudioClip { name = nome };
	}

	// A prefab: kept out of play, copied by Instantiate.
	static GameObject Bala(Type script)
	{
		GameObject o = new GameObject("Bala");
		o.AddComponent(script);
		o.AddComponent<Rigidbody>();
		o.AddComponent<SphereCollider>().radius = 0.2f;
		o.SetActive(false);
		return o;
	}

	static void Jogador()
	{
		GameObject o = Objeto("Jogador", chegadas[0]);
		o.AddComponent<CharacterController>();
		o.AddComponent<AudioSource>();
		MoveCC jogador = o.AddComponent<MoveCC>();
		jogador.projetil = Bala(typeof(Bala_Jogador));
		jogador.sPassos = Som("sPassos");
		jogador.sDano = Som("sDano");
		jogador.Tiro = Som("Tiro");
		jogador.semTiro = Som("semTiro");
		jogador.Porta = Som("Porta");
	}

	static dynamic Inimigo(Type script, Vector3 posicao)
	{
		GameObject o = Objeto(script.Name, posicao);
		o.AddComponent<CharacterController>();
		o.AddComponent<AudioSource>();
		dynamic inimigo = o.AddComponent(script);
		inimigo.projetil = Bala(typeof(Bala_Inimigo));
		return inimigo;
	}
}
