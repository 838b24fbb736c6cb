// Stands in for the Unity editor: the UnityEngine value types (vectors, colours, rectangles) the plug-in uses.
using System;

namespace UnityEngine
{
	public partial struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
		public static Vector2 one => new Vector2(1, 1);
		public override string ToString() => $"({x:F1}, {y:F1})";
	}

	public partial struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 one => new Vector3(1, 1, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
		public override string ToString() => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public partial struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public partial struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion(0, 0, 0, 1);
	}

	public partial struct Matrix4x4
	{
		public float m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33;

		/// <summary>Translation * rotation (unit quaternion) * scale.</summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
		{
			float x = q.x, y = q.y, z = q.z, w = q.w;
			return new Matrix4x4
			{
				m00 = (1 - 2 * (y * y + z * z)) * s.x, m01 = 2 * (x * y - z * w) * s.y, m02 = 2 * (x * z + y * w) * s.z, m03 = pos.x,
				m10 = 2 * (x * y + z * w) * s.x, m11 = (1 - 2 * (x * x + z * z)) * s.y, m12 = 2 * (y * z - x * w) * s.z, m13 = pos.y,
				m20 = 2 * (x * z - y * w) * s.x, m21 = 2 * (y * z + x * w) * s.y, m22 = (1 - 2 * (x * x + y * y)) * s.z, m23 = pos.z,
				m33 = 1,
			};
		}

		/// <summary>Column-major: index = row + column * 4.</summary>
		public float this[int index]
		{
			get => index switch
			{
				0 => m00, 1 => m10, 2 => m20, 3 => m30, 4 => m01, 5 => m11, 6 => m21, 7 => m31,
				8 => m02, 9 => m12, 10 => m22, 11 => m32, 12 => m03, 13 => m13, 14 => m23, 15 => m33,
				_ => throw new IndexOutOfRangeException("Invalid matrix index!"),
			};
			set
			{
				switch (index)
				{
					case 0: m00 = value; break; case 1: m10 = value; break; case 2: m20 = value; break; case 3: m30 = value; break;
					case 4: m01 = value; break; case 5: m11 = value; break; case 6: m21 = value; break; case 7: m31 = value; break;
					case 8: m02 = value; break; case 9: m12 = value; break; case 10: m22 = value; break; case 11: m32 = value; break;
					case 12: m03 = value; break; case 13: m13 = value; break; case 14: m23 = value; break; case 15: m33 = value; break;
					default: throw new IndexOutOfRangeException("Invalid matrix index!");
				}
			}
		}

		public Vector3 GetPosition() => new Vector3(m03, m13, m23);

		public Vector3 lossyScale => new Vector3(
			MathF.Sqrt(m00 * m00 + m10 * m10 + m20 * m20), MathF.Sqrt(m01 * m01 + m11 * m11 + m21 * m21), MathF.Sqrt(m02 * m02 + m12 * m12 + m22 * m22));

		/// <summary>The rotation of the scale-free columns, by the largest of trace and diagonal.</summary>
		public Quaternion rotation
		{
			get
			{
				Vector3 s = lossyScale;
				float r00 = m00 / s.x, r10 = m10 / s.x, r20 = m20 / s.x, r01 = m01 / s.y, r11 = m11 / s.y, r21 = m21 / s.y, r02 = m02 / s.z, r12 = m12 / s.z, r22 = m22 / s.z;
				float t = r00 + r11 + r22, d;
				if (t > 0) { d = MathF.Sqrt(t + 1) * 2; return new Quaternion((r21 - r12) / d, (r02 - r20) / d, (r10 - r01) / d, d / 4); }
				if (r00 > r11 && r00 > r22) { d = MathF.Sqrt(1 + r00 - r11 - r22) * 2; return new Quaternion(d / 4, (r01 + r10) / d, (r02 + r20) / d, (r21 - r12) / d); }
				if (r11 > r22) { d = MathF.Sqrt(1 + r11 - r00 - r22) * 2; return new Quaternion((r01 + r10) / d, d / 4, (r12 + r21) / d, (r02 - r20) / d); }
				d = MathF.Sqrt(1 + r22 - r00 - r11) * 2;
				return new Quaternion((r02 + r20) / d, (r12 + r21) / d, d / 4, (r10 - r01) / d);
			}
		}
	}

	public partial struct Bounds
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; }
		public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
	}

	public partial struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public Color(float r, float g, float b) : this(r, g, b, 1f) { }
		public static Color black => new Color(0, 0, 0, 1);
		public static Color white => new Color(1, 1, 1, 1);
		public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
	}

	public partial struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		static byte B(float f) => (byte)Math.Round(Math.Clamp(f, 0f, 1f) * 255f);
		public static implicit operator Color32(Color c) => new Color32(B(c.r), B(c.g), B(c.b), B(c.a));
		public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
	}

	public partial struct Rect
	{
		public float x { get; set; }
		public float y { get; set; }
		public float width { get; set; }
		public float height { get; set; }
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		/// <summary>
		/// xMin, yMin, xMax and yMax are read-only here, while in Unity setting one moves that edge
		/// and keeps the opposite edge in place.
		/// </summary>
		public float xMin => x;
		public float yMin => y;
		public float xMax => x + width;
		public float yMax => y + height;
		public override string ToString() => $"(x:{x:F0}, y:{y:F0}, width:{width:F0}, height:{height:F0})";
	}
}
