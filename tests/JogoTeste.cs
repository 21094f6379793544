/*
 * Plays the Jogo scene that Cenas builds, one rule of play per test. Each test loads the scene
 * afresh through Ajuda, drives frames with the example's typed commands, then checks the scripts'
 * fields, the sounds played and the controls drawn in the last frame. A frame is 1/60 s, so N held
 * frames last N/60 s, and the positions asserted below come to 50 units per second. MoveCC.Fase
 * and MoveCC.proximo are static, and some tests set them directly to skip play.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Ajuda;

public class JogoTeste
{
	[Fact]
	public void AndaEGiraNaPropriaDirecao()
	{
		Carregar("Jogo");
		Transform jogador = GameObject.Find("Jogador").transform;
		// 60 held frames are one second, so the player is expected 50 units along +z, which it
		// faces at yaw 0.
		Rodar("hold up 60");
		Assert.Equal(50, jogador.position.z, 1);
		Rodar("hold e 60");
		Assert.Equal(90, jogador.eulerAngles.y, 1);
		// At yaw 90 forward is +x, since the stub's rotation sends (0, 0, 1) to (1, 0, 0), so half
		// a second forward gives x 25.
		Rodar("hold w 30");
		Assert.Equal(25, jogador.position.x, 1);
		Rodar("hold q 60");
		Assert.Equal(0, jogador.eulerAngles.y % 360, 1);
		// Back at yaw 0, a moves to -x, and 30 frames undo the 25 units without touching z.
		Rodar("hold a 30");
		Assert.Equal(0, jogador.position.x, 1);
		Assert.Equal(50, jogador.position.z, 1);
	}

	[Fact]
	public void AtiraUmaBalaPorToqueAteAcabarAMunicao()
	{
		Carregar("Jogo");
		MoveCC jogador = Achar<MoveCC>("Jogador");
		// Facing +x, the shot flies away from the five enemies ahead on +z.
		jogador.transform.eulerAngles = new Vector3(0, 90, 0);
		Rodar("press c");
		Assert.Equal(1, Balas());
		Assert.Equal(299, jogador.municao);
		Assert.Contains("Tiro", Motor.Sons);
		Assert.Contains(Motor.Controles, c => c.Texto == "MUNIÇAO:299" && c.Cor.Equals(Color.green));
		// hold passes c as pressed only in its first frame and as held after that, so ten frames
		// fire one more bullet, not ten.
		Rodar("hold c 10");
		Assert.Equal(2, Balas());
		Transform bala = GameObject.Find("Bala(Clone)").transform;
		Assert.True(bala.position.x > 10);
		Assert.Equal(0, bala.position.z, 3);
		// The ammo line is green at 299 and is expected yellow at 50.
		jogador.municao = 50;
		Rodar("1");
		Assert.Contains(Motor.Controles, c => c.Texto == "MUNIÇAO:50" && c.Cor.Equals(Color.yellow));
		jogador.municao = 0;
		Motor.Sons.Clear();
		Rodar("press c");
		Assert.Equal(new[] { "semTiro" }, Motor.Sons);
		Assert.Equal(2, Balas());
		Assert.Equal(0, jogador.municao);
	}

	[Fact]
	public void SeisTirosDestroemOInimigoEContamAMorte()
	{
		Carregar("Jogo");
		// Inimigo_5 comes from i 4 in Cenas.Jogo: lado (4 - 4) * 20 = 0, so it stands straight
		// ahead at (0, 0, 120) and every shot from the start hits it.
		Inimigo_5 inimigo = Achar<Inimigo_5>("Inimigo_5");
		Motor.Sons.Clear();
		Atirar();
		Assert.Equal(250, inimigo.maxVida);
		// The enemy's bar is a button whose width is its current health.
		Assert.Equal(250, Botao("Inimigo 5").Posicao.width);
		Assert.Contains("sDano", Motor.Sons);
		Assert.Equal(0, Balas());
		for (int i = 0; i < 5; i++)
			Atirar();
		Assert.Null(GameObject.Find("Inimigo_5"));
		Assert.Equal(1, MoveCC.proximo);
	}

	[Fact]
	public void InimigoPersegueParaEAtira()
	{
		Carregar("Jogo");
		MoveCC jogador = Achar<MoveCC>("Jogador");
		Transform inimigo = GameObject.Find("Inimigo_5").transform;
		// The player stops at z 25; within 150 frames Inimigo_5 is expected to turn to face -z
		// (yaw 180), close to just under 50 and fire.
		Rodar("hold w 30");
		Rodar("150");
		Assert.Equal(180, inimigo.eulerAngles.y, 1);
		Assert.InRange(Vector3.Distance(inimigo.position, jogador.transform.position), 49, 50);
		Assert.Contains("Tiro", Motor.Sons);
		Assert.True(jogador.maxVida < 300);
		Assert.Equal(0, jogador.maxVida % 2);
	}

	[Fact]
	public void ObstaculoFazOInimigoDesviar()
	{
		Carregar("Jogo");
		GameObject cubo = new GameObject("Cubo");
		// A solid sphere between Inimigo_5 at z 120 and the player; the enemy is expected to step
		// to +x round it with its avoid timer running.
		cubo.transform.position = new Vector3(0, 0, 105);
		cubo.AddComponent<SphereCollider>().radius = 1;
		Rodar("hold w 30");
		Rodar("40");
		Inimigo_5 inimigo = Achar<Inimigo_5>("Inimigo_5");
		Assert.True(inimigo.transform.position.x > 0);
		Assert.True(inimigo.tempo_desvia > 0);
	}

	[Fact]
	public void BarrasDosInimigosSeguemAFase()
	{
		Carregar("Jogo");
		Assert.Equal(5, Barras());
		// Fase is set directly, and each change needs a frame for OnGUI to redraw the bars.
		MoveCC.Fase = 2;
		Rodar("1");
		Assert.Equal(10, Barras());
		Assert.DoesNotContain(Motor.Controles, c => c.Texto == "REI DO CRIME");
		MoveCC.Fase = 3;
		Rodar("1");
		Assert.Equal(10, Barras());
		Assert.Contains(Motor.Controles, c => c.Texto == "REI DO CRIME");
	}

	static int Barras()
	{
		return Motor.Controles.Count(c => c.Texto.StartsWith("Inimigo") || c.Texto == "REI DO CRIME");
	}

	[Fact]
	public void PegaMunicaoEPrimeirosSocorros()
	{
		Carregar("Jogo");
		MoveCC jogador = Achar<MoveCC>("Jogador");
		Rodar("59");
		// Carregar already ran one frame, so 60 frames in all turn both pickups a quarter turn.
		Assert.Equal(90, GameObject.Find("FirstAid").transform.eulerAngles.y, 1);
		Assert.Equal(90, GameObject.Find("Moeda").transform.eulerAngles.y, 1);
		// 12 frames take the player 10 units to -x, into the ammo trigger at (-10, 0, 0).
		Rodar("hold a 12");
		Assert.Equal(600, jogador.municao);
		Assert.Null(GameObject.Find("Municao_Colisor"));
		jogador.maxVida = 100;
		// From x -10, 25 units to +x pass through the first-aid trigger at (10, 0, 0).
		Rodar("hold d 30");
		Assert.Equal(300, jogador.maxVida);
		Assert.Null(GameObject.Find("FirstAid"));
	}

	[Fact]
	public void SoSomeOItemPego()
	{
		Carregar("Jogo");
		MoveCC jogador = Achar<MoveCC>("Jogador");
		Copiar("Municao_Colisor", new Vector3(0, 0, 5));
		Copiar("FirstAid", new Vector3(0, 0, 12));
		jogador.maxVida = 100;
		// 12.5 units along +z run through both copies, while the originals off to the sides are
		// never touched.
		Rodar("hold w 15");
		Assert.Equal(600, jogador.municao);
		Assert.Equal(300, jogador.maxVida);
		// The originals are expected to stay in place: each touch removes the copy touched, not
		// the first object of that name.
		Assert.Equal(-10, GameObject.Find("Municao_Colisor").transform.position.x);
		Assert.Equal(10, GameObject.Find("FirstAid").transform.position.x);
	}

	// A second pickup of the same name, updated after the scene's own.
	static void Copiar(string nome, Vector3 posicao)
	{
		Object.Instantiate(GameObject.Find(nome), posicao, new Quaternion()).name = nome;
	}

	[Fact]
	public void DesceComCincoEDezMortes()
	{
		Carregar("Jogo");
		Transform jogador = GameObject.Find("Jogador").transform;
		// Walking back 10 units enters the stairs trigger at (0, 0, -10), yet with no kills the
		// floor does not change.
		Rodar("hold s 12");
		Assert.Equal(0, MoveCC.Fase);
		Assert.Equal(0, jogador.position.y);
		// Stepping forward out of the trigger lets the next step back enter it anew; p then sets
		// five kills, as TeclasDeTrapaca shows.
		Rodar("hold w 12");
		Rodar("press p");
		Rodar("hold s 12");
		Assert.Equal(2, MoveCC.Fase);
		// Only y and z of floor 2's arrival point are compared, as the rest of the hold keeps
		// walking the player back along x after the move.
		Assert.Equal(new Vector3(-262, -8, -70).ToString(), new Vector3(-262, jogador.position.y, jogador.position.z).ToString());
		Assert.Equal(90, jogador.eulerAngles.y, 1);
		// Five kills are expected not to be enough for the offices trigger, 10 behind the arrival
		// point along -x.
		Rodar("hold s 12");
		Assert.Equal(2, MoveCC.Fase);
		Rodar("hold w 12");
		MoveCC.proximo = 10;
		Rodar("hold s 12");
		Assert.Equal(3, MoveCC.Fase);
		Assert.Equal(-861, jogador.position.y);
	}

	[Fact]
	public void SemVidaVemOFim()
	{
		Carregar("Jogo");
		Achar<MoveCC>("Jogador").maxVida = 2;
		Rodar("hold w 30");
		// With health 2, the fire of Inimigo_5 after the approach is expected to end the game and
		// load Fim.
		Rodar("150");
		Assert.Equal("Fim", Application.loadedLevelName);
	}

	[Fact]
	public void ChefeDerrotadoLevaAVirada()
	{
		Carregar("Jogo");
		Rodar("press p");
		Rodar("hold s 12");
		MoveCC.proximo = 10;
		Rodar("hold s 12");
		Assert.Equal(3, MoveCC.Fase);
		// On floor 3 the player faces +x, and Inimigo_15 (i 14, lado 0) stands straight ahead at
		// arrival + (120, 0, 0).
		for (int i = 0; i < 6; i++)
			Atirar();
		Assert.Equal("Virada", Application.loadedLevelName);
		Assert.Equal(0, MoveCC.Fase);
	}

	[Fact]
	public void TeclasDeTrapaca()
	{
		Carregar("Jogo");
		MoveCC jogador = Achar<MoveCC>("Jogador");
		// Held for three frames, m is expected to give 600 ammo, not a gain per frame.
		Rodar("hold m 3");
		Assert.Equal(600, jogador.municao);
		jogador.maxVida = 10;
		Rodar("press h");
		Assert.Equal(300, jogador.maxVida);
		Rodar("press p");
		Assert.Equal(5, MoveCC.proximo);
	}

	[Fact]
	public void InimigoDeTestePersegueEApanhaComATecla1()
	{
		Carregar("Teste");
		Transform teste = GameObject.Find("TESTE").transform;
		// TESTE starts 90 ahead; ten frames bring it closer, turned to face the player at yaw 180.
		Rodar("10");
		Assert.True(teste.position.z < 90);
		Assert.Equal(180, teste.eulerAngles.y, 1);
		Rodar("press 1");
		Rodar("1");
		Assert.Equal(290, Botao("Inimigo 1").Posicao.width);
	}
}
