// A plain stand-in for the Unity engine, not Unity itself: only what the scripts and the start call.
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3 ( float x, float y, float z ) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3( 0, 0, 0 );
		public static Vector3 operator + ( Vector3 a, Vector3 b ) => new Vector3( a.x + b.x, a.y + b.y, a.z + b.z );
		public static Vector3 operator - ( Vector3 a, Vector3 b ) => new Vector3( a.x - b.x, a.y - b.y, a.z - b.z );
		public static Vector3 operator * ( Vector3 a, float t ) => new Vector3( a.x * t, a.y * t, a.z * t );
		/// <summary>
		/// Unlike Unity, this Lerp does not clamp t to 0..1.
		/// </summary>
		public static Vector3 Lerp ( Vector3 a, Vector3 b, float t ) => a + ( b - a ) * t;
	}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero => new Vector2();
		public static implicit operator Vector3 ( Vector2 v ) => new Vector3( v.x, v.y, 0 );
	}

	public struct Rect { public float width, height; }

	public class Transform
	{
		public Vector3 position;
		public Vector3 localPosition { get => position; set => position = value; } // no parent hierarchy
		public Vector3 forward = new Vector3( 0, 0, 1 );

		public void LookAt ( Vector3 target )
		{
			Vector3 d = target - position;
			float length = MathF.Sqrt( d.x * d.x + d.y * d.y + d.z * d.z );
			if ( length > 0 ) forward = d * ( 1 / length );
		}
	}

	public class RectTransform : Transform { public Rect rect; }

	public class MonoBehaviour { public Transform transform; }

	public class GameObject
	{
		public Transform transform = new Transform();
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();

		public T AddComponent<T> () where T : MonoBehaviour, new()
		{
			T script = new T { transform = transform };
			scripts.Add( script );
			return script;
		}

		public void SendMessage ( string method )
		{
			// Scripts lacking the method are skipped silently here; Unity by default logs an error
			// when nothing receives the message.
			foreach ( MonoBehaviour script in scripts )
				script.GetType().GetMethod( method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic )?.Invoke( script, null );
		}
	}

	public static class Time { public static float fixedDeltaTime = 0.02f; }
}

namespace UnityEngine.UI
{
	public class Text { }
}
