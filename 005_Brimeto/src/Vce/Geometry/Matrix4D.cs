/*
 * A 4x4 affine transform stored row by row in sixteen doubles, a through p. Points are treated as
 * row vectors (x, y, z, 1) multiplied on the left, so the translation sits in m, n and o. The
 * spinor constructors copy a 3x3 rotation from Spinor3D, apply a scale, and set a shift. The
 * TransformType decides whether they build the forward mapping or its inverse. Multiply composes
 * transforms, and == compares the matrices element by element.
 */
namespace Brimeto.Vce.Geometry
{
	public  class Matrix4D
	{
		#region Constructors

		/// <summary>
		/// Default constructor constructs an Identity Matrix
		/// </summary>
		public Matrix4D()
		{
			// Identity Matrix
			a = f = k = p = 1;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="other">Another Matrix</param>
		public Matrix4D(Matrix4D other)
		{
			a = other.a;
			b = other.b;
			c = other.c;
			d = other.d;
			e = other.e;
			f = other.f;
			g = other.g;
			h = other.h;
			i = other.i;
			j = other.j;
			k = other.k;
			l = other.l;
			m = other.m;
			n = other.n;
			o = other.o;
			p = other.p;

		}

		public Matrix4D(TransformType type, BiVector3D rotationAtoB, Vector3D shiftAtoB)
			: this(type, 1, rotationAtoB, shiftAtoB)
		{

		}

		/// <summary>
		/// The rotation goes through BiVector3D.GetRotation, which halves the bivector before
		/// exponentiating it.
		/// </summary>
		public Matrix4D(TransformType type, double scaleAtoB, BiVector3D rotationAtoB, Vector3D shiftAtoB)
			: this(type,scaleAtoB, rotationAtoB.GetRotation(), shiftAtoB)
		{
			
		}

		public Matrix4D(TransformType type, double scaleAtoB, Spinor3D spinor, Vector3D shiftAtoB)
		{
			double[,] spinorMatrix;
			// Inverse and ForwardFC take the clockwise matrix and the reciprocal scale, while
			// Normal and ReverseFC keep the counter-clockwise matrix and the given scale. For
			// example, a scale of 2 under Inverse becomes 0.5, and a scale of 0 becomes infinity.
			if (type != TransformType.Normal && type != TransformType.ReverseFC)
			{
				spinorMatrix = spinor.MatrixCW;
				scaleAtoB = 1 / scaleAtoB;
			}
			else
			{
				spinorMatrix = spinor.MatrixCCW;
			}

			// Column c of the spinor matrix fills row c of this matrix, so the rotation is stored
			// transposed to suit row-vector multiplication.
			a = scaleAtoB * spinorMatrix[0, 0];
			b = scaleAtoB * spinorMatrix[1, 0];
			c = scaleAtoB * spinorMatrix[2, 0];
			// Keeping d, h and l at zero and p at one leaves the last column as (0, 0, 0, 1), so
			// the matrix stays affine.
			d = 0.0;

			e = scaleAtoB * spinorMatrix[0, 1];
			f = scaleAtoB * spinorMatrix[1, 1];
			g = scaleAtoB * spinorMatrix[2, 1];
			h = 0.0;

			i = scaleAtoB * spinorMatrix[0, 2];
			j = scaleAtoB * spinorMatrix[1, 2];
			k = scaleAtoB * spinorMatrix[2, 2];
			l = 0.0;

			if (type == TransformType.Normal || type == TransformType.ReverseFC)
			{
				m = shiftAtoB.X;
				n = shiftAtoB.Y;
				o = shiftAtoB.Z;
			}
			else
			{
				// The shift is rotated and scaled, then negated. With an identity rotation, scale
				// 2 under Inverse and shift (4, 0, 0), m becomes -0.5 * 4 = -2. TransformVector
				// then maps (4, 0, 0) to 4 * 0.5 - 2 = 0, so the shift point lands on the origin.
				m = -scaleAtoB * ((spinorMatrix[0, 0] * shiftAtoB.X) + (spinorMatrix[0, 1] * shiftAtoB.Y) + (spinorMatrix[0, 2] * shiftAtoB.Z));
				n = -scaleAtoB * ((spinorMatrix[1, 0] * shiftAtoB.X) + (spinorMatrix[1, 1] * shiftAtoB.Y) + (spinorMatrix[1, 2] * shiftAtoB.Z));
				o = -scaleAtoB * ((spinorMatrix[2, 0] * shiftAtoB.X) + (spinorMatrix[2, 1] * shiftAtoB.Y) + (spinorMatrix[2, 2] * shiftAtoB.Z));
			}

			p = 1.0;
		}
		#endregion

		#region Elements
		double a, b, c, d;
		double e, f, g, h;
		double i, j, k, l;
		double m, n, o, p;
		#endregion

		public enum TransformType
		{
			Normal=0,
			Inverse=1,
			ForwardFC=2,
			ReverseFC=3
		};
	
		/// <summary>
		/// Matrix multiplication
		/// </summary>
		public static Matrix4D Multiply(Matrix4D a, Matrix4D b)
		{
			// Every element of the identity built here is overwritten below.
			Matrix4D product = new Matrix4D();
			// Each product element is row r of a times column c of b. Because vectors multiply on
			// the left, a * b applies a first and then b.
			product.a = a.a * b.a + a.b * b.e + a.c * b.i + a.d * b.m;
			product.b = a.a * b.b + a.b * b.f + a.c * b.j + a.d * b.n;
			product.c = a.a * b.c + a.b * b.g + a.c * b.k + a.d * b.o;
			product.d = a.a * b.d + a.b * b.h + a.c * b.l + a.d * b.p;
			product.e = a.e * b.a + a.f * b.e + a.g * b.i + a.h * b.m;
			product.f = a.e * b.b + a.f * b.f + a.g * b.j + a.h * b.n;
			product.g = a.e * b.c + a.f * b.g + a.g * b.k + a.h * b.o;
			product.h = a.e * b.d + a.f * b.h + a.g * b.l + a.h * b.p;
			product.i = a.i * b.a + a.j * b.e + a.k * b.i + a.l * b.m;
			product.j = a.i * b.b + a.j * b.f + a.k * b.j + a.l * b.n;
			product.k = a.i * b.c + a.j * b.g + a.k * b.k + a.l * b.o;
			product.l = a.i * b.d + a.j * b.h + a.k * b.l + a.l * b.p;
			product.m = a.m * b.a + a.n * b.e + a.o * b.i + a.p * b.m;
			product.n = a.m * b.b + a.n * b.f + a.o * b.j + a.p * b.n;
			product.o = a.m * b.c + a.n * b.g + a.o * b.k + a.p * b.o;
			product.p = a.m * b.d + a.n * b.h + a.o * b.l + a.p * b.p;
			return product;
		}

		/// <summary>
		/// The Translate setters overwrite the translation row only, and no getter is provided.
		/// </summary>
		public double TranslateX
		{
			set
			{
				m = value;
			}
		}

		public double TranslateY
		{
			set
			{
				n = value;
			}
		}

		public double TranslateZ
		{
			set
			{
				o = value;
			}
		}

		public Vector3D TransformVector(Vector3D vector)
		{
			// Reads only the first three columns and drops the fourth, so no perspective divide is
			// done.
			return new Vector3D(vector.f * a + vector.g * e + vector.h * i + m, vector.f * b + vector.g * f + vector.h * j + n, vector.f * c + vector.g * g + vector.h * k + o);
		}

		public static bool operator ==(Matrix4D lhs, Matrix4D rhs)
		{
			// Also returns true when both sides are null.
			if (ReferenceEquals(lhs, rhs))
				return true;

			if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null))
				return false;

			// double.Epsilon is the smallest positive double, so any nonzero difference fails this
			// check and the comparison is effectively exact.
			if (System.Math.Abs(lhs.a - rhs.a) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.b - rhs.b) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.c - rhs.c) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.d - rhs.d) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.e - rhs.e) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.f - rhs.f) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.g - rhs.g) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.h - rhs.h) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.i - rhs.i) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.j - rhs.j) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.k - rhs.k) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.l - rhs.l) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.m - rhs.m) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.n - rhs.n) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.o - rhs.o) >= double.Epsilon) return false;
			if (System.Math.Abs(lhs.p - rhs.p) >= double.Epsilon) return false;

			return true;
		}

		public static bool operator !=(Matrix4D lhs, Matrix4D rhs)
		{
			return !(lhs == rhs);
		}

		#region overloaded * operator
		/// <summary>
		/// Matrix multiplication
		/// </summary>
		public static Matrix4D operator *(Matrix4D lhs, Matrix4D rhs)
		{
			return Matrix4D.Multiply(lhs, rhs);
		}
		#endregion

		/// <summary>
		/// Implements value equality
		/// </summary>
		public override bool Equals(object rhs)
		{
			// Requiring the exact runtime type means an instance of a derived type never equals a
			// base Matrix4D.
			if (rhs == null || GetType() != rhs.GetType())
				return false;

			Matrix4D other = (Matrix4D)rhs;
			return (this == other);
		}

		public override int GetHashCode()
		{
			return a.GetHashCode() ^ b.GetHashCode() ^ c.GetHashCode() ^ d.GetHashCode() ^ e.GetHashCode() ^ f.GetHashCode() ^ g.GetHashCode() ^ i.GetHashCode() ^ j.GetHashCode() ^ k.GetHashCode() ^ m.GetHashCode() ^ n.GetHashCode() ^ o.GetHashCode();
		}
	}
}
