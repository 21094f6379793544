// Stand-in for the Unity engine (not Unity): sphere colliders, the character controller and
// rigid bodies (mass 1, no gravity). No real physics engine.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;

		internal virtual float Raio { get { return 0; } }

		internal bool Toca(Vector3 ponto, float raio)
		{
			return Vector3.Distance(ponto, transform.position) < raio + Raio;
		}
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		internal override float Raio { get { return radius; } }
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject;
	}

	public class CharacterController : Collider
	{
		public float radius = 0.5f;

		internal override float Raio { get { return radius; } }

		// A solid collider newly overlapped stops the move and is reported to the mover; else the
		// mover is placed, then the triggers it newly overlaps are told on both sides.
		public void Move(Vector3 motion)
		{
			Vector3 inicio = transform.position, fim = inicio + motion;
			foreach (Collider outro in Motor.Colisores(gameObject))
				if (!outro.isTrigger && outro.Toca(fim, radius) && !outro.Toca(inicio, radius))
				{
					Motor.Chamar(gameObject, "OnControllerColliderHit", new ControllerColliderHit { gameObject = outro.gameObject });
					return;
				}
			transform.position = fim;
			foreach (Collider gatilho in Motor.Colisores(gameObject).FindAll(o => o.isTrigger && o.Toca(fim, radius) && !o.Toca(inicio, radius)))
			{
				Motor.Chamar(gameObject, "OnTriggerEnter", gatilho);
				Motor.Chamar(gatilho.gameObject, "OnTriggerEnter", this);
			}
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		Vector3 forca;

		public void AddRelativeForce(float x, float y, float z)
		{
			forca = forca + transform.TransformDirection(new Vector3(x, y, z));
		}

		// One physics step: forces change the velocity, the body moves, and the first solid
		// collider that its path newly enters gets OnCollisionEnter on both objects.
		internal void Passo(float dt)
		{
			velocity = velocity + forca * dt;
			forca = new Vector3();
			Collider proprio = (Collider)GetComponent(typeof(Collider));
			float raio = proprio == null ? 0 : proprio.Raio, primeiro = 1;
			Vector3 inicio = transform.position, d = velocity * dt;
			Collider alvo = null;
			foreach (Collider outro in Motor.Colisores(gameObject))
			{
				if (outro.isTrigger || outro.Toca(inicio, raio))
					continue;
				float t = Entrada(inicio - outro.transform.position, d, raio + outro.Raio);
				if (t <= primeiro)
				{
					primeiro = t;
					alvo = outro;
				}
			}
			transform.position = inicio + d * primeiro;
			if (alvo == null)
				return;
			velocity = new Vector3();
			Motor.Chamar(gameObject, "OnCollisionEnter", new Collision { gameObject = alvo.gameObject });
			Motor.Chamar(alvo.gameObject, "OnCollisionEnter", new Collision { gameObject = gameObject });
		}

		// The fraction of the path d from m (relative to a sphere's centre) at which it enters the
		// sphere of radius r, or infinity.
		static float Entrada(Vector3 m, Vector3 d, float r)
		{
			float a = Vector3.Dot(d, d), b = 2 * Vector3.Dot(m, d), c = Vector3.Dot(m, m) - r * r;
			float disc = b * b - 4 * a * c;
			if (a == 0 || disc < 0)
				return float.PositiveInfinity;
			float t = (-b - (float)Math.Sqrt(disc)) / (2 * a);
			return t >= 0 ? t : float.PositiveInfinity;
		}
	}
}
