using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine is static, like Unity's: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Ajuda
{
	// Loads the example's scene afresh and runs its first frame.
	public static void Carregar(string cena)
	{
		Cenas.Registrar();
		Motor.Iniciar(cena);
		Motor.Quadro();
	}

	public static void Rodar(string comando)
	{
		Exemplo.Executar(comando);
	}

	// Clicks the middle of the button drawn with this text in the last frame.
	public static void Clicar(string texto)
	{
		Rect r = Botao(texto).Posicao;
		Rodar(FormattableString.Invariant($"click {r.x + r.width / 2} {r.y + r.height / 2}"));
	}

	public static Controle Botao(string texto)
	{
		return Motor.Controles.First(c => c.Tipo == "Button" && c.Texto == texto);
	}

	public static T Achar<T>(string nome) where T : Component
	{
		return (T)GameObject.Find(nome).GetComponent(typeof(T));
	}

	public static int Balas()
	{
		return Motor.Objetos.Count(o => o.name == "Bala(Clone)");
	}

	// Fires one shot and gives it time to fly 120 units.
	public static void Atirar()
	{
		Rodar("press c");
		Rodar("15");
	}
}
