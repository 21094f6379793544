// Stand-in for the Unity engine (not Unity): the host's side, which loads scenes and runs frames
// in Unity's order. Used by the example and the tests, not by the scripts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Controle
	{
		public string Tipo;
		public Rect Posicao;
		public string Texto;
		public Color Cor;
	}

	public static class Motor
	{
		// Scene builders by name, as in the build's scene list.
		public static readonly Dictionary<string, Action> Cenas = new Dictionary<string, Action>();
		public static readonly List<GameObject> Objetos = new List<GameObject>();
		// Names of the clips played, and the controls drawn in the last frame.
		public static readonly List<string> Sons = new List<string>();
		public static readonly List<Controle> Controles = new List<Controle>();
		public static bool Encerrado;
		internal static string proxima;
		internal static readonly List<GameObject> destruir = new List<GameObject>();

		// Starts the run afresh, as a new run of the program would, on the named scene.
		public static void Iniciar(string cena)
		{
			Time.timeScale = 1;
			Encerrado = false;
			proxima = null;
			destruir.Clear();
			Sons.Clear();
			Controles.Clear();
			Carregar(cena);
		}

		static void Carregar(string cena)
		{
			Objetos.Clear();
			Application.loadedLevelName = cena;
			Cenas[cena]();
		}

		// One frame: Start, Update, the physics step, OnGUI, then Destroy and LoadLevel.
		public static void Quadro(IEnumerable<string> apertadas = null, IEnumerable<string> seguradas = null, Vector3? clique = null)
		{
			Input.apertadas = new HashSet<string>(apertadas ?? new string[0]);
			Input.seguradas = new HashSet<string>(Input.apertadas);
			Input.seguradas.UnionWith(seguradas ?? new string[0]);
			Input.clique = clique;
			List<MonoBehaviour> scripts = Componentes<MonoBehaviour>();
			foreach (MonoBehaviour s in scripts)
				if (!s.iniciado)
				{
					s.iniciado = true;
					Chamar(s, "Start");
				}
			foreach (MonoBehaviour s in scripts)
				Chamar(s, "Update");
			foreach (Rigidbody corpo in Componentes<Rigidbody>())
				corpo.Passo(Time.deltaTime);
			Controles.Clear();
			foreach (MonoBehaviour s in Componentes<MonoBehaviour>())
				if (s.iniciado)
				{
					GUI.skin = null;
					GUI.color = Color.white;
					Chamar(s, "OnGUI");
				}
			foreach (GameObject o in destruir)
				Objetos.Remove(o);
			destruir.Clear();
			Input.clique = null;
			if (proxima != null)
			{
				string cena = proxima;
				proxima = null;
				Carregar(cena);
			}
		}

		static List<T> Componentes<T>() where T : Component
		{
			List<T> lista = new List<T>();
			foreach (GameObject o in Objetos)
				if (o.activeSelf)
					foreach (Component c in o.componentes)
						if (c is T)
							lista.Add((T)c);
			return lista;
		}

		internal static List<Collider> Colisores(GameObject exceto)
		{
			return Componentes<Collider>().FindAll(c => c.gameObject != exceto);
		}

		internal static void Desenhar(string tipo, Rect posicao, string texto)
		{
			Controles.Add(new Controle { Tipo = tipo, Posicao = posicao, Texto = texto, Cor = GUI.color });
		}

		// Callbacks are found by name, as Unity does.
		internal static void Chamar(Component c, string metodo, params object[] argumentos)
		{
			MethodInfo m = c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null && m.GetParameters().Length == argumentos.Length)
				m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, argumentos, null);
		}

		internal static void Chamar(GameObject o, string metodo, object argumento)
		{
			foreach (Component c in o.componentes.ToArray())
				if (c is MonoBehaviour)
					Chamar(c, metodo, argumento);
		}
	}
}
