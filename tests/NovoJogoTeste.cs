/*
 * Checks that leaving a game through its menus and pressing Começar gives a fresh game: time runs
 * again, the player walks, and the kill and floor counters start from zero.
 */
using UnityEngine;
using Xunit;
using static Ajuda;

public class NovoJogoTeste
{
	[Fact]
	public void SairDoPauseENovoJogoAnda()
	{
		Carregar("Jogo");
		Rodar("press escape");
		Clicar("Sair");
		Rodar("1");
		Clicar("Começar");
		Rodar("hold w 12");
		Assert.Equal(10, GameObject.Find("Jogador").transform.position.z, 1);
		Assert.DoesNotContain(Motor.Controles, c => c.Tipo == "Box" && c.Posicao.width == Screen.width);
	}

	[Fact]
	public void NovoJogoContaMortesDoZero()
	{
		Carregar("Jogo");
		Rodar("press p");
		MoveCC.Fase = 2;
		Clicar("Voltar");
		Rodar("1");
		Clicar("Começar");
		Rodar("1");
		Assert.Equal(0, MoveCC.proximo);
		Assert.Equal(0, MoveCC.Fase);
	}
}
