/*
 * Walks each screen's buttons: a click on a button's centre either queues the named scene, which
 * loads at the end of that frame, or quits. The pause menu stops time and restores it on every way
 * out.
 */
using UnityEngine;
using Xunit;
using static Ajuda;

public class TelasTeste
{
	[Fact]
	public void MenuPrincipalAbreJogoCreditosESai()
	{
		Carregar("Menu");
		Clicar("Começar");
		Assert.Equal("Jogo", Application.loadedLevelName);
		Carregar("Menu");
		Clicar("Creditos");
		Assert.Equal("Creditos", Application.loadedLevelName);
		Carregar("Menu");
		Clicar("Sair");
		Assert.True(Motor.Encerrado);
	}

	[Fact]
	public void CreditosVoltaAoMenu()
	{
		Carregar("Creditos");
		Clicar("Voltar");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void FimRecomecaOuSai()
	{
		Carregar("Fim");
		Clicar("Recomeçar");
		Assert.Equal("Menu", Application.loadedLevelName);
		Carregar("Fim");
		Clicar("Sair");
		Assert.True(Motor.Encerrado);
	}

	[Fact]
	public void ViradaSaiParaOMenu()
	{
		Carregar("Virada");
		Clicar("Sair");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void PauseCongelaEContinua()
	{
		Carregar("Jogo");
		Rodar("press escape");
		Assert.Equal(0, Time.timeScale);
		Assert.Contains(Motor.Controles, c => c.Tipo == "Box" && c.Posicao.width == Screen.width);
		// Paused, timeScale 0 makes deltaTime 0, so the held key moves nothing.
		Rodar("hold w 10");
		Assert.Equal(0, Achar<MoveCC>("Jogador").transform.position.z);
		Clicar("Recomeçar");
		Assert.Equal(1, Time.timeScale);
		Rodar("press escape");
		// The first escape pauses and the second resumes.
		Rodar("press escape");
		Assert.Equal(1, Time.timeScale);
		Rodar("1");
		Assert.DoesNotContain(Motor.Controles, c => c.Tipo == "Box" && c.Posicao.width == Screen.width);
		Rodar("press escape");
		Clicar("Sair");
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void MenuInternoVoltaOuSai()
	{
		Carregar("Jogo");
		Rodar("press escape");
		Clicar("Voltar");
		Assert.Equal("Menu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Carregar("Jogo");
		// Unpaused, the game already draws a Sair button, and this one quits rather than going to
		// the menu.
		Clicar("Sair");
		Assert.True(Motor.Encerrado);
	}
}
