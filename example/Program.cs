using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Does the host's part: loads "Menu" (or the scene named as argument) and runs frames on typed
/// commands, printing after each what the scripts show.
/// </summary>
public static class Exemplo
{
	public static void Main(string[] args)
	{
		Cenas.Registrar();
		string cena = args.Length > 0 ? args[0] : "Menu";
		if (!Motor.Cenas.ContainsKey(cena))
		{
			Console.Error.WriteLine("no scene named " + cena + "; the scenes are: " + string.Join(", ", Motor.Cenas.Keys));
			return;
		}
		Motor.Iniciar(cena);
		Motor.Quadro();
		Imprimir();
		string linha;
		while (!Motor.Encerrado && (linha = Console.ReadLine()) != null && linha.Trim() != "quit")
		{
			Motor.Sons.Clear();
			Executar(linha);
			Imprimir();
		}
	}

	// One typed command: N (frames), press K [K...], hold K N, click X Y, look.
	public static void Executar(string linha)
	{
		string[] partes = linha.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string comando = partes.Length == 0 ? "1" : partes[0];
		int quadros;
		if (comando == "press")
			Motor.Quadro(partes.Skip(1));
		else if (comando == "hold")
			for (int i = 0; i < int.Parse(partes[2]) && !Motor.Encerrado; i++)
				Motor.Quadro(i == 0 ? partes.Skip(1).Take(1) : null, partes.Skip(1).Take(1));
		else if (comando == "click")
			Motor.Quadro(clique: new Vector3(float.Parse(partes[1], CultureInfo.InvariantCulture), float.Parse(partes[2], CultureInfo.InvariantCulture), 0));
		else if (comando == "look")
			foreach (GameObject o in Motor.Objetos.Where(o => o.activeSelf))
				Console.WriteLine(o.name + " " + o.transform.position + " " + o.transform.eulerAngles);
		else if (int.TryParse(comando, out quadros))
			for (int i = 0; i < quadros && !Motor.Encerrado; i++)
				Motor.Quadro();
		else
			Console.WriteLine("unknown command: " + linha);
	}

	static void Imprimir()
	{
		Console.WriteLine("scene: " + Application.loadedLevelName + (Motor.Encerrado ? " (quit)" : ""));
		Console.WriteLine("sounds: " + string.Join(", ", Motor.Sons));
		foreach (Controle c in Motor.Controles)
			Console.WriteLine("  " + c.Tipo + " " + c.Posicao + " \"" + c.Texto + "\" " + c.Cor);
	}
}
