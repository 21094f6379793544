// Stand-in for the Unity engine (not Unity): immediate-mode GUI, screen, time, input and
// application. Nothing is rendered: each control drawn is kept in Motor.Controles.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUISkin : Object
	{
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color = Color.white;

		public static void Box(Rect position, string text) { Motor.Desenhar("Box", position, text); }

		public static void Label(Rect position, string text) { Motor.Desenhar("Label", position, text); }

		// True when the frame's click falls in the rect; the first such button takes the click.
		public static bool Button(Rect position, string text)
		{
			Motor.Desenhar("Button", position, text);
			if (Input.clique == null || !position.Contem(Input.clique.Value.x, Input.clique.Value.y))
				return false;
			Input.clique = null;
			return true;
		}
	}

	public static class Screen
	{
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Time
	{
		public static float timeScale = 1;

		// A fixed frame of 1/60 s.
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static HashSet<string> apertadas = new HashSet<string>();
		internal static HashSet<string> seguradas = new HashSet<string>();
		internal static Vector3? clique;

		public static bool GetKeyDown(string name) { return apertadas.Contains(name); }

		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString().ToLowerInvariant()); }

		public static bool GetKey(string name) { return seguradas.Contains(name); }

		// -1, 0 or 1 from the held keys.
		public static float GetAxis(string axisName)
		{
			return axisName == "Horizontal" ? Eixo("d", "right") - Eixo("a", "left") : Eixo("w", "up") - Eixo("s", "down");
		}

		static float Eixo(string tecla, string seta) { return GetKey(tecla) || GetKey(seta) ? 1 : 0; }
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }

		// The scene is built at the end of the frame.
		public static void LoadLevel(string name)
		{
			if (Motor.Cenas.ContainsKey(name))
				Motor.proxima = name;
			else
				Console.Error.WriteLine("Level '" + name + "' couldn't be loaded: there is no such scene.");
		}

		public static void Quit() { Motor.Encerrado = true; }
	}
}

namespace Boo.Lang.Runtime
{
	// Only makes the namespace exist; nothing of it is called.
	internal static class RuntimeServices
	{
	}
}
