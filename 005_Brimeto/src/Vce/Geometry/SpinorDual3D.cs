using System;
using Brimeto.Geodetic;
using Brimeto.Geodetic.Math;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Dual spinor: the bivector parts f, g, h exposed as X, Y, Z, plus a trivector, with a
    /// tolerant Equals.
    /// </summary>
    public class SpinorDual3D : IVector3D
    {
        /// <summary>
        /// Component along the X-axis = e2 e3
        /// </summary>
        public double f;

        public double X
        {
            get
            {
                return f;
            }
        }

        /// <summary>
        /// Component along the Y-axis = e3 e1
        /// </summary>
        public double g;

        public double Y
        {
            get
            {
                return g;
            }
        }

        /// <summary>
        /// Component along the Z-axis = e1 e2
        /// </summary>
        public double h;

        public double Z
        {
            get
            {
                return h;
            }
        }

        /// <summary>
        /// Value of TriVector = e1 e2 e3
        /// </summary>
        public double triVector;

        public double TriVector
        {
            get
            {
                return triVector;
            }
        }

        /// <summary>
        /// Gets the vector derived from the spinor dual
        /// </summary>
        public Vector3D Vector
        {
            get
            {
                return new Vector3D(f, g, h);
            }
        }
        
        /// <summary>
        /// Returns true if spinor dual describes same geometry
        /// </summary>
        /// <param name="comparison">Object to compare to</param>
        /// <returns>True if both spinor duals describe same geometry</returns>
        public override bool Equals(Object comparison)
        {
            // Any type other than SpinorDual3D, including null, yields false rather than an
            // exception.
            var unboxed = comparison as SpinorDual3D;

            if (unboxed == null) return false;

            // The bivector part goes through the IVector3D comparison, and the trivector uses the
            // same 13-digit, 1e-12 tolerance, so near-equal values compare equal.
            return Vector3D.Equals(this, unboxed) && 
                   DoubleComparer.Equals(triVector, ((SpinorDual3D) comparison).triVector, DoubleComparer.SignificantDigits._13, 1e-12);
        }

        public override int GetHashCode()
        {
            // Combines the exact component hashes, so two instances that Equals accepts within
            // tolerance can still hash differently.
            return f.GetHashCode() + g.GetHashCode() + h.GetHashCode() + triVector.GetHashCode();
        }

        /// <summary>
        /// Provides the product of a spinor dual with a spinor.
        /// </summary>
        /// <returns>Product of dual vectors</returns>
        public static SpinorDual3D operator &(SpinorDual3D lhs, Spinor3D rhs)
        {
            // OuterProduct uses the argument order that matches Vector3D.OuterProduct(lhs, rhs) in
            // the vector & vector spinor product, and its three entries feed the f, g, h terms
            // below.
            var op = Vector3D.OuterProduct(lhs, rhs);

            return new SpinorDual3D(
                lhs.f * rhs.Scalar - lhs.TriVector * rhs.f + op[0],
                lhs.g * rhs.Scalar - lhs.TriVector * rhs.g + op[1],
                lhs.h * rhs.Scalar - lhs.TriVector * rhs.h + op[2],
                lhs.TriVector * rhs.Scalar + Vector3D.InnerProduct(lhs, rhs)
                );
        }
        
        /// <summary>
        /// Provides a string representation for the structure
        /// </summary>
        /// <returns>Array of comma separated values as a string</returns>
        public override string ToString()
        {
            return string.Format("{0}, TriVector:{1}", Vector, TriVector);
        }

        public SpinorDual3D(double f, double g, double h, double triVector)
        {
            this.f = f;
            this.g = g;
            this.h = h;
            this.triVector = triVector;
        }

        /// <summary>
        /// Only the first three entries of values are read; an array shorter than three throws
        /// IndexOutOfRangeException.
        /// </summary>
        public SpinorDual3D(double[] values, double triVector) : this(values[0], values[1], values[2], triVector) { }
    }
}
