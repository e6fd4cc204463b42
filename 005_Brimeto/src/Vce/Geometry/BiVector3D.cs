/*
 * A three-component bivector stored in the fields f, g and h and exposed through X, Y and Z.
 * Magnitude, direction, validity and equality are handed to static helpers on Vector3D, passing
 * this value as an IVector3D. The & operators form geometric products that return a Spinor3D or
 * SpinorDual3D from an inner product and an outer product. GetRotation turns the bivector into a
 * Spinor3D, which Matrix4D then uses to build rotation matrices.
 */
namespace Brimeto.Vce.Geometry
{
	public struct BiVector3D : IVector3D
	{
		public double f;
		public double g;
		public double h;

		public BiVector3D(BiVector3D vector)
			: this(vector.f, vector.g, vector.h)
		{
		}

		public BiVector3D(double f, double g, double h)
		{
			this.f = f;
			this.g = g;
			this.h = h;
		}

		/// <summary>
		/// The array must hold at least three elements. Any extra elements are ignored, and a
		/// shorter array throws IndexOutOfRangeException.
		/// </summary>
		public BiVector3D(double[] values)
			: this(values[0], values[1], values[2])
		{
		}

		public BiVector3D Clone()
		{
			return new BiVector3D(f, g, h);
		}

		public bool IsValid
		{
			get
			{
				return Vector3D.Valid(this);
			}
		}

		public static BiVector3D Zero
		{
			get
			{
				return new BiVector3D(0, 0, 0);
			}
		}

		public static BiVector3D Invalid
		{
			get
			{
				return new BiVector3D(double.NaN, double.NaN, double.NaN);
			}
		}

		/// <summary>
		/// Negates each component into a Vector3D, so (1, 2, 3) becomes (-1, -2, -3).
		/// </summary>
		public Vector3D Dual
		{
			get
			{
				return new Vector3D(-f, -g, -h);
			}
		}

		public override bool Equals(object comparison)
		{
			if ((comparison is BiVector3D) == false)
			{
				return false;
			}
			else
			{
				return Vector3D.Equals((IVector3D)this, (IVector3D)comparison);
			}
		}

		public override int GetHashCode()
		{
			return base.GetHashCode() + f.GetHashCode() + g.GetHashCode() + h.GetHashCode();
		}

		public double Magnitude
		{
			get
			{
				return Vector3D.GetMagnitude(this);
			}
		}

		public BiVector3D Direction
		{
			get
			{
				return new BiVector3D(Vector3D.GetDirection(this));
			}
		}

		/// <summary>
		/// Halves the bivector before exponentiating it, so (0, 0, 2) passes (0, 0, 1) to
		/// Spinor3D.Exponential.
		/// </summary>
		public Spinor3D GetRotation()
		{
			return Spinor3D.Exponential(0.5 * this);
		}

		public static BiVector3D operator *(double lhs, BiVector3D rhs)
		{
			return new BiVector3D(lhs * rhs.f, lhs * rhs.g, lhs * rhs.h);
		}

		public static BiVector3D operator *(BiVector3D lhs, double rhs)
		{
			return new BiVector3D(rhs * lhs.f, rhs * lhs.g, rhs * lhs.h);
		}

		public static BiVector3D operator /(BiVector3D vector, double scalar)
		{
			// Takes the reciprocal once and then multiplies three times. A zero scalar gives
			// infinities or NaN rather than an exception.
			double dReciprocalScalar = 1 / scalar;
			return new BiVector3D(vector.f * dReciprocalScalar, vector.g * dReciprocalScalar, vector.h * dReciprocalScalar);
		}

		public static SpinorDual3D operator &(BiVector3D lhs, Vector3D rhs)
		{
			return new SpinorDual3D(Vector3D.OuterProduct(lhs, rhs), Vector3D.InnerProduct(lhs, rhs));
		}

		/// <summary>
		/// The scalar part is the negated inner product and the bivector part is the outer product.
		/// </summary>
		public static Spinor3D operator &(BiVector3D lhs, BiVector3D rhs)
		{
			return new Spinor3D(-Vector3D.InnerProduct(lhs, rhs), Vector3D.OuterProduct(lhs, rhs));
		}

		public static Spinor3D operator &(BiVector3D lhs, Spinor3D rhs)
		{
			// The outer product array must have three entries. Each bivector component adds the
			// matching lhs component scaled by the spinor's scalar part.
			double[] dOuterProduct = Vector3D.OuterProduct(lhs, rhs);

			return new Spinor3D(-Vector3D.InnerProduct(lhs, rhs), lhs.f * rhs.Scalar + dOuterProduct[0], lhs.g * rhs.Scalar + dOuterProduct[1], lhs.h * rhs.Scalar + dOuterProduct[2]);
		}

		public static double operator *(BiVector3D lhs, BiVector3D rhs)
		{
			// Returns the same scalar as the scalar part of the bivector & bivector product.
			return -Vector3D.InnerProduct(lhs, rhs);
		}

		public static BiVector3D operator ^(BiVector3D lhs, BiVector3D rhs)
		{
			return new BiVector3D(Vector3D.OuterProduct(lhs, rhs));
		}

		public static BiVector3D operator +(BiVector3D lhs, BiVector3D rhs)
		{
			return new BiVector3D(lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h);
		}

		public static BiVector3D operator -(BiVector3D lhs, BiVector3D rhs)
		{
			return new BiVector3D(lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h);
		}

		public static BiVector3D operator -(BiVector3D rhs)
		{
			return new BiVector3D(-rhs.f, -rhs.g, -rhs.h);
		}

		public override string ToString()
		{
			return string.Format("BiVector:{0}, {1}, {2}", f, g, h);
		}

		public double X
		{
			get
			{
				return f;
			}
		}

		public double Y
		{
			get
			{
				return g;
			}
		}

		public double Z
		{
			get
			{
				return h;
			}
		}
	}
}
