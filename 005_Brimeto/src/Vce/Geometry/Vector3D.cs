using System;
using Brimeto.Geodetic;
using Brimeto.Geodetic.Math;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Three-component value type; the fields f, g, h back the X, Y, Z properties, and NaN
    /// components mark an invalid vector.
    /// </summary>
    public struct Vector3D : IVector3D
    {
        /// <summary>
        /// Static member to provide a vector cross product
        /// </summary>
        /// <param name="vector1">Vector1 to multiply</param>
        /// <param name="vector2">Vector2 to multiply</param>
        /// <returns>Vector product of two vectors</returns>
        public static Vector3D CrossProduct(ref Vector3D vector1, ref Vector3D vector2)
        {
            // Right-handed cross product. Example: (1,0,0) x (0,1,0) = (0,0,1).
            return new Vector3D(
                vector1.g * vector2.h - vector1.h * vector2.g,
                vector1.h * vector2.f - vector1.f * vector2.h,
                vector1.f * vector2.g - vector1.g * vector2.f);
        }

        /// <summary>
        /// Static member to provide a vector dot product
        /// </summary>
        /// <param name="vector1">Vector1 to multiply</param>
        /// <param name="vector2">Vector2 to multiply</param>
        /// <returns>Scalar product of two vectors</returns>
        public static double DotProduct(ref Vector3D vector1, ref Vector3D vector2)
        {
            return vector1.f * vector2.f + vector1.g * vector2.g + vector1.h * vector2.h;
        }

        /// <summary>
        /// Checks that all three components are valid 3D floating 
        /// point values (not NaN)
        /// </summary>
        /// <returns>True if all three components are valid, 
        /// false if any component is NaN.</returns>
        public bool Is3D
        {
            get
            {
                return
                    !(double.IsNaN(f)
                      || double.IsNaN(g)
                      || double.IsNaN(h));
            }
        }

        /// <summary>
        /// The value stored in the Vector3D structure.
        /// </summary>
        public Vector Vector
        {
            get 
            { 
                return new Vector(new double[] { f, g, h }); 
            }
        }

        /// <summary>
        /// f, g, and h comprise the values of the vector
        /// </summary>
        public double f;
        public double g;
        public double h;

        /// <summary>
        /// Overload for unary minus operator to negate a vector
        /// </summary>
        /// <returns>Negative vector</returns>
        public static Vector3D operator -(Vector3D vector)
        {
            return new Vector3D(-vector.f, -vector.g, -vector.h);
        }

        /// <summary>
        /// Overload for minus operator to subtract two vectors
        /// </summary>
        /// <returns>Difference of two vectors</returns>
        public static Vector3D operator -(Vector3D lhs, Vector3D rhs)
        {
            return new Vector3D(lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h);
        }

        /// <summary>
        /// Overload for plus operator to add two vectors
        /// </summary>
        /// <returns>Sum of two vectors</returns>
        public static Vector3D operator +(Vector3D lhs, Vector3D rhs)
        {
            return new Vector3D(lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h);
        }

        /// <summary>
        /// Overload for asterisk operator to calculate dot product
        /// </summary>
        /// <returns>Non-normalized dot product of two non-normal vectors</returns>
        public static double operator *(Vector3D lhs, Vector3D rhs)
        {
            // If either operand has a NaN component, only the X and Y terms are summed, so a
            // vector with NaN in Z still gives a two-dimensional dot product. Example:
            // (1,2,NaN)*(3,4,5) = 11.
            return lhs.Is3D && rhs.Is3D ? Vector3D.DotProduct(ref lhs, ref rhs) : lhs.f * rhs.f + lhs.g * rhs.g;
        }

        /// <summary>
        /// Overload for caret operator to calculate cross product
        /// </summary>
        /// <returns>Cross product of two vectors</returns>
        public static Vector3D operator ^(Vector3D lhs, Vector3D rhs)
        {
            return Vector3D.CrossProduct(ref lhs, ref rhs);
        }

        /// <summary>
        /// Overload for percent operator to calculate outer product
        /// </summary>
        /// <returns>Outer product matrix of two vectors</returns>
        public static Matrix operator %(Vector3D lhs, Vector3D rhs)
        {
            return lhs.Vector % rhs.Vector;
        }

        /// <summary>
        /// Overload for asterisk operator to scale by a scalar
        /// </summary>
        /// <returns>Vector scaled by the scalar</returns>
        public static Vector3D operator *(double lhs, Vector3D rhs)
        {
            return new Vector3D(lhs * rhs.f, lhs * rhs.g, lhs * rhs.h);
        }

        /// <summary>
        /// Overload for asterisk operator to scale by a scalar
        /// </summary>
        /// <returns>Vector scaled by the scalar</returns>
        public static Vector3D operator *(Vector3D lhs, double rhs)
        {
            return new Vector3D(lhs.f * rhs, lhs.g * rhs, lhs.h * rhs);
        }

        /// <summary>
        /// Overload for non-overloadable scale by a scalar (divide)
        /// </summary>
        /// <returns>Vector scaled by inverse of scalar</returns>
        public static Vector3D operator /(Vector3D vector, double scalar)
        {
            // Multiplies by the reciprocal once instead of dividing three times. A zero scalar
            // gives infinities, or NaN for zero components, and does not throw.
            var inverse = 1 / scalar;
            return new Vector3D(vector.f * inverse, vector.g * inverse, vector.h * inverse);
        }

        /// <summary>
        /// Provides the spinor product of vector3D and vector3D.
        /// </summary>
        /// <returns>Spinor product of two vectors</returns>
        public static Spinor3D operator &(Vector3D lhs, Vector3D rhs)
        {
            // The arguments are passed as (rhs, lhs). OuterProduct(a, b) gives the negated cross
            // product a^b, so this order yields lhs^rhs as the bivector part.
            return new Spinor3D(lhs * rhs, Vector3D.OuterProduct(rhs, lhs));
        }

        /// <summary>
        /// Provides the dual spinor product of vector3D and bivector3D.
        /// </summary>
        /// <returns>Dual spinor product of vector with bivector</returns>
        public static SpinorDual3D operator &(Vector3D lhs, BiVector3D rhs)
        {
            // The bivector parts of the product go into the vector slots of the result, and the
            // inner product goes into the trivector slot.
            return new SpinorDual3D(Vector3D.OuterProduct(lhs, rhs), Vector3D.InnerProduct(lhs, rhs));
        }

        /// <summary>
        /// Provides the dual spinor product of vector3D and spinor3D.
        /// </summary>
        /// <returns>Product of dual spinors</returns>
        public static SpinorDual3D operator &(Vector3D lhs, Spinor3D rhs)
        {
            var op = Vector3D.OuterProduct(lhs, rhs);

            return new SpinorDual3D(
                lhs.f * rhs.scalar + op[0], 
                lhs.g * rhs.scalar + op[1], 
                lhs.h * rhs.scalar + op[2],
                Vector3D.InnerProduct(lhs, rhs)
                );
        }

        /// <summary>
        /// Provides constructor that takes three values, making up components of the X,Y and Z vector
        /// </summary>
        public Vector3D(double f, double g, double h)
        {
            this.f = f;
            this.g = g;
            this.h = h;
        }

        /// <summary>
        /// Only the first three entries of values are read; an array shorter than three throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Vector3D(double[] values) : this(values[0], values[1], values[2]) { }

        /// <summary>
        /// Gets the X component of the vector structure
        /// </summary>
        public double X
        {
            get
            {
                return f;
            }
        }

        /// <summary>
        /// Gets the Y component of the vector structure
        /// </summary>
        public double Y
        {
            get
            {
                return g;
            }
        }

        /// <summary>
        /// Gets the Z component of the vector structure
        /// </summary>
        public double Z
        {
            get
            {
                return h;
            }
        }

        /// <summary>
        /// Gets the validity of the vector structure
        /// </summary>
        public bool IsValid
        {
            get
            {
                return Valid(this);
            }
        }

        /// <summary>
        /// Gets the magnitude of the vector structure
        /// </summary>
        public double Magnitude
        {
            get
            {
                return Vector3D.GetMagnitude(this);
            }
        }

        /// <summary>
        /// Gets the direction of the vector structure as a unit vector
        /// </summary>
        public Vector3D Direction
        {
            get
            {
                return new Vector3D(Vector3D.GetDirection(this));
            }
        }

        /// <summary>
        /// Gets the dual of the vector structure as a bi-vector
        /// </summary>
        public BiVector3D Dual
        {
            get
            {
                return new BiVector3D(f, g, h);
            }
        }

        /// <summary>
        /// Two vectors are considered equal if their components are all equal to 13 significant digits.
        /// </summary>
        /// <param name="comparison">Item to compare to this</param>
        /// <returns>True if this and other have equal components</returns>
        public override bool Equals(Object comparison)
        {
            // A boxed Vector3D compares with the 13-significant-digit tolerance; any other type,
            // including null, returns false.
            return (comparison is Vector3D) ? Vector3D.Equals(this, (Vector3D)comparison) : false;
        }

        public override int GetHashCode()
        {
            // Combines the exact component hashes, so vectors that Equals treats as equal within
            // tolerance can hash differently.
            return base.GetHashCode() + f.GetHashCode() + g.GetHashCode() + h.GetHashCode();
        }

        /// <summary>
        /// Provides a string representation for the structure
        /// </summary>
        /// <returns>Array of comma separated values as a string</returns>
        public override string ToString()
        {
            return string.Format("Vector:{0}, {1}, {2}", f, g, h);
        }

        /// <summary>
        /// Check if the vector is valid (not NaN)
        /// </summary>
        /// <param name="vector">IVector3D to check</param>
        /// <returns>True if it is valid</returns>
        public static bool Valid(IVector3D vector)
        {
            return !(double.IsNaN(vector.X) || double.IsNaN(vector.Y) || double.IsNaN(vector.Z));
        }

        /// <summary>
        /// Test to see if two vector 3D objects are equal in all components (to 13 significant digits)
        /// </summary>
        public static bool Equals(IVector3D vec1, IVector3D vec2)
        {
            // Each axis must agree to 13 significant digits, with 1e-12 passed as the additional
            // tolerance. Any IVector3D can be compared, including SpinorDual3D.
            return DoubleComparer.Equals(vec1.X, vec2.X, DoubleComparer.SignificantDigits._13, 1e-12) &&
                   DoubleComparer.Equals(vec1.Y, vec2.Y, DoubleComparer.SignificantDigits._13, 1e-12) &&
                   DoubleComparer.Equals(vec1.Z, vec2.Z, DoubleComparer.SignificantDigits._13, 1e-12);
        }

        /// <summary>
        /// Returns a zero-filled vector
        /// </summary>
        public static Vector3D Zero
        {
            get
            {
                return new Vector3D(0, 0, 0);
            }
        }

        /// <summary>
        /// Returns a vector that has unassigned members
        /// </summary>
        public static Vector3D Invalid
        {
            get
            {
                return new Vector3D(Double.NaN, Double.NaN, Double.NaN);
            }
        }

        /// <summary>
        /// Provides the inner product of two vectors. Useful inline.
        /// </summary>
        /// <returns>Inner product of the two vectors</returns>
        public static double InnerProduct(IVector3D vector1, IVector3D vector2)
        {
            return vector1.X * vector2.X + vector1.Y * vector2.Y + vector1.Z * vector2.Z;
        }

        /// <summary>
        /// Provides the outer product of two vectors. Useful inline. Provides array of values rather than multivector structure.
        /// </summary>
        /// <returns>Components of the outer product</returns>
        public static Double[] OuterProduct(IVector3D vector1, IVector3D vector2)
        {
            // Each entry is the negated cross-product component. Example: (1,0,0),(0,1,0) gives
            // {0,0,-1}.
            return new Double[] {
                vector1.Z * vector2.Y - vector1.Y * vector2.Z,
                vector1.X * vector2.Z - vector1.Z * vector2.X,
                vector1.Y * vector2.X - vector1.X * vector2.Y
            };
        }

        /// <summary>
        /// Returns length of vector. Useful inline.
        /// </summary>
        /// <param name="vector">IVector3D to consider</param>
        /// <returns>Length of vector</returns>
        public static double GetMagnitude(IVector3D vector)
        {
            // Squares and sums the components without rescaling, so very large components can
            // overflow to infinity.
            return Math.Sqrt(InnerProduct(vector, vector));
        }

        /// <summary>
        /// Returns a unit vector in direction of vector. Useful inline.
        /// </summary>
        /// <param name="vector">IVector3D to get direction of</param>
        /// <returns>Unit vector in direction of vector</returns>
        public static double[] GetDirection(IVector3D vector)
        {
            var magnitude = GetMagnitude(vector);

            // Zero, subnormal or NaN lengths produce an all-NaN result instead of dividing by a
            // tiny or invalid value. An infinite length passes this check, giving 0 or NaN
            // components.
            if (!double.IsNaN(magnitude) && (magnitude > double.Epsilon))
            {
                var scale = 1/magnitude;

                return new double[] { scale * vector.X, scale * vector.Y, scale * vector.Z };
            }

            // An all-NaN result matches Invalid, and Valid and Is3D report it as false.
            return new double[] { Double.NaN, Double.NaN, Double.NaN };
        }
    }
}
