using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Describes an element of a unitary group.
    /// </summary>
    public partial struct Spinor3D : IVector3D
    {
        /// <summary>
        /// The scalar element.
        /// </summary>
        public double scalar;
        /// <summary>
        /// The f element.
        /// </summary>
        public double f;
        /// <summary>
        /// The g element.
        /// </summary>
        public double g;
        /// <summary>
        /// The h element.
        /// </summary>
        public double h;

        /// <summary>
        /// Initializes a new instance of the Spinor3D structure.
        /// </summary>
        /// <param name="spinor">The object from which to get the scalar and bivector coordinates.</param>
        public Spinor3D(Spinor3D spinor)
            : this(spinor.scalar, spinor.f, spinor.g, spinor.h)
        { }
        /// <summary>
        /// Initializes a new instance of the Spinor3D structure.
        /// </summary>
        /// <param name="scalar">A scalar.</param>
        /// <param name="values">An array containing bivector values from which to derive a spinor.</param>
        public Spinor3D(double scalar, double[] values)
            : this(scalar, values[0], values[1], values[2]) { }
        /// <summary>
        /// Initializes a new instance of the Spinor3D structure.
        /// </summary>
        /// <param name="biVector">The provider of bivector information from which to derive a spinor.</param>
        public Spinor3D(BiVector3D biVector)
            : this(Exponential(0.5 * biVector))
        { }
        /// <summary>
        /// Initializes a new instance of the Spinor3D structure.
        /// </summary>
        /// <param name="scalar">A scalar.</param>
        /// <param name="biVector">The provider of bivector information from which to derive a spinor.</param>
        public Spinor3D(double scalar, BiVector3D biVector)
            : this(scalar, biVector.f, biVector.g, biVector.h) { }

        /// <summary>
        /// Gets or sets a scalar.
        /// </summary>
        public double Scalar { get { return scalar; } set { scalar = value; } }
        /// <summary>
        /// Gets a bivector.
        /// </summary>
        public BiVector3D BiVector { get { return new BiVector3D(f, g, h); } }
        /// <summary>
        /// Gets a value indicating whether all components of the spinor are valid.
        /// </summary>
        public bool IsValid { get { return !double.IsNaN(scalar) && Vector3D.Valid(this); } }
        /// <summary>
        /// Gets the inverse of the spinor for use in active rotations.
        /// </summary>
        public Spinor3D Reverse { get { return new Spinor3D(scalar, -f, -g, -h); } }
        /// <summary>
        /// Gets the component matrix for active rotations.
        /// </summary>
        public double[,] MatrixCCW { get { return Reverse.MatrixCW; } }
        /// <summary>
        /// Gets the component matrix for passive rotations.
        /// </summary>
        public double[,] MatrixCW
        {
            // Components are read as is, with no normalising, so a spinor that is not of unit
            // magnitude gives a matrix scaled by the square of its magnitude.
            get
            {
                var that = new double[3, 3];

                // An invalid spinor yields the identity matrix instead of NaN entries, so passing
                // rotations through it leaves vectors unchanged.
                if (IsValid)
                {
                    double scalar2 = scalar * scalar;
                    double f2 = f * f;
                    double g2 = g * g;
                    double h2 = h * h;

                    double sf = scalar * f;
                    double sg = scalar * g;
                    double sh = scalar * h;
                    double fg = f * g;
                    double fh = f * h;
                    double gh = g * h;

                    // Standard rotation matrix from a unit quaternion-like element: diagonal
                    // entries take squared terms and off-diagonal entries take doubled cross
                    // products.
                    that[0, 0] = scalar2 + f2 - g2 - h2;
                    // Storage is transposed against the symmetric sh term, so that[1,0] and
                    // that[0,1] differ only by the sign of 2*sh; that sign decides the sense of
                    // rotation.
                    that[1, 0] = 2 * (fg - sh);
                    that[2, 0] = 2 * (fh + sg);

                    that[0, 1] = 2 * (fg + sh);
                    that[1, 1] = scalar2 - f2 + g2 - h2;
                    that[2, 1] = 2 * (gh - sf);

                    that[0, 2] = 2 * (fh - sg);
                    that[1, 2] = 2 * (gh + sf);
                    that[2, 2] = scalar2 - f2 - g2 + h2;
                }
                else
                {
                    that[0, 0] = 1.0;
                    that[0, 1] = 0.0;
                    that[0, 2] = 0.0;
                    that[1, 0] = 0.0;
                    that[1, 1] = 1.0;
                    that[1, 2] = 0.0;
                    that[2, 0] = 0.0;
                    that[2, 1] = 0.0;
                    that[2, 2] = 1.0;
                }

                return that;
            }
        }
        /// <summary>
        /// Returns a value unique to the current Spinor.
        /// </summary>
        /// <returns>System-generated number.</returns>
        public override int GetHashCode()
        {
            // Adds the value-type base hash to the component hashes, so the result depends on
            // every field.
            return base.GetHashCode() + scalar.GetHashCode() + f.GetHashCode() + g.GetHashCode() + h.GetHashCode();
        }
        /// <summary>
        /// Gets the magnitude of the Spinor.
        /// </summary>
        public double Magnitude
        {
            get
            {
                // Euclidean norm over all four parts, assuming the inner product of the bivector
                // with itself gives the sum of squares here.
                return Math.Sqrt(scalar * scalar + Vector3D.InnerProduct(this, this));
            }
        }
        /// <summary>
        /// Gets the angle corresponding to the rotation represented by the spinor.
        /// </summary>
        /// <returns>A bivector.</returns>
        public BiVector3D GetAngle() { return 2 * Logarithm().BiVector; }
        /// <summary>
        /// Gets exponential of a bivector - a spinor.
        /// </summary>
        /// <param name="biVector">A biVector.</param>
        /// <returns>The exponential - a spinor.</returns>
        public static Spinor3D Exponential(BiVector3D biVector)
        {
            double biMag = biVector.Magnitude;
            // Magnitudes below the smallest normal double return the identity spinor, so division
            // by biMag never sees zero.
            if (biMag < 2.2250738E-308)
                return new Spinor3D(1, BiVector3D.Zero);

            // exp of a bivector B with size m is cos m plus sin(m)/m times B; for example m = pi/2
            // gives scalar 0 and the unit bivector.
            return new Spinor3D(Math.Cos(biMag), 1 / biMag * Math.Sin(biMag) * biVector);
        }
        /// <summary>
        /// Gets the logarithm of a spinor - a bivector.
        /// </summary>
        /// <returns>The logarithm of a spinor - a bivector.</returns>
        public Spinor3D Logarithm()
        {
            BiVector3D biVector = BiVector;
            // Multiplying a bivector by itself gives minus its squared size, so the -1 factor
            // turns it back into a non-negative square before the square root.
            double biMag = Math.Sqrt(-1 * biVector * biVector);
            double biMph = 2.2250738E-15;
            // With a near-zero bivector a positive scalar means no rotation, while a negative
            // scalar means a half turn about an unknown axis, so NaN is returned then.
            if (biMag < biMph)
            {
                if (Scalar < 0)
                    return new Spinor3D(double.NaN, BiVector3D.Invalid);

                // The scalar here is 1, not log of the magnitude, unlike the general branch below.
                return new Spinor3D(1, BiVector3D.Zero);
            }

            // Atan2 keeps the angle in 0 to pi and handles a negative scalar, which plain Atan
            // would not.
            double theta = Math.Atan2(biMag, Scalar);

            // Scalar part is the log of the size, bivector part is the rotation angle along the
            // unit axis; GetAngle doubles it because the constructor from a bivector halves.
            return new Spinor3D(Math.Log(Magnitude), biVector * (theta / biMag));
        }
        /// <summary>
        /// Rotates a vector.
        /// </summary>
        /// <param name="vector">The Vector3D to be rotated.</param>
        /// <returns>The rotated vector.</returns>
        public Vector3D RotateCCW(Vector3D vector)
        {
            // The sandwich with the reverse first rotates vector one way; swapping the factors
            // rotates it the other way.
            if (IsValid)
                return (Reverse & vector & this).Vector;

            // An invalid spinor leaves the vector unrotated, matching the identity matrix from
            // MatrixCW.
            return vector;
        }
        /// <summary>
        /// Returns the intrinsic product of a spinor and a scalar.
        /// </summary>
        /// <param name="lhs">A spinor factor.</param>
        /// <param name="rhs">A scalar factor.</param>
        /// <returns>A spinor.</returns>
        public static Spinor3D operator *(Spinor3D lhs, double rhs)
        {
            return new Spinor3D(lhs.scalar * rhs, lhs.BiVector * rhs);
        }
        /// <summary>
        /// Returns the intrinsic product of a scalar and a spinor.
        /// </summary>
        /// <param name="lhs">A scalar factor.</param>
        /// <param name="rhs">A spinor factor.</param>
        /// <returns>A spinor.</returns>
        public static Spinor3D operator *(double lhs, Spinor3D rhs)
        {
            return new Spinor3D(rhs.scalar * lhs, rhs.BiVector * lhs);
        }
        /// <summary>
        /// Returns the Clifford product of a spinor and a vector.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand vector.</param>
        /// <returns>The Clifford dual spinor.</returns>
        public static SpinorDual3D operator &(Spinor3D lhs, Vector3D rhs)
        {
            double[] op = Vector3D.OuterProduct(lhs, rhs);
            return new SpinorDual3D(lhs.Scalar * rhs.f + op[0], lhs.Scalar * rhs.g + op[1], lhs.Scalar * rhs.h + op[2], Vector3D.InnerProduct(lhs, rhs));
        }
        /// <summary>
        /// Returns the Clifford product of a spinor and a bivector.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand bivector.</param>
        /// <returns>The Clifford spinor.</returns>
        public static Spinor3D operator &(Spinor3D lhs, BiVector3D rhs)
        {
            double[] op = Vector3D.OuterProduct(lhs, rhs);
            // A bivector squares to a negative scalar, so the inner product enters the scalar part
            // with a minus sign.
            return new Spinor3D(-Vector3D.InnerProduct(lhs, rhs), lhs.Scalar * rhs.f + op[0], lhs.Scalar * rhs.g + op[1], lhs.Scalar * rhs.h + op[2]);
        }
        /// <summary>
        /// Returns the Clifford product of two spinors.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand spinor.</param>
        /// <returns>The Clifford spinor.</returns>
        public static Spinor3D operator &(Spinor3D lhs, Spinor3D rhs)
        {
            double[] op = Vector3D.OuterProduct(lhs, rhs);
            // The product does not commute: the outer product term changes sign when the factors
            // are swapped.
            return new Spinor3D(lhs.Scalar * rhs.Scalar - Vector3D.InnerProduct(lhs, rhs), lhs.Scalar * rhs.f + lhs.f * rhs.Scalar + op[0], lhs.Scalar * rhs.g + lhs.g * rhs.Scalar + op[1], lhs.Scalar * rhs.h + lhs.h * rhs.Scalar + op[2]);
        }
        /// <summary>
        /// Returns the Clifford product of a spinor and a dual spinor.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand spinor.</param>
        /// <returns>The Clifford dual spinor.</returns>
        public static SpinorDual3D operator &(Spinor3D lhs, SpinorDual3D rhs)
        {
            double[] op = Vector3D.OuterProduct(lhs, rhs);
            // The trivector of the dual spinor pairs with the bivector of the left factor to give
            // the vector part, with a minus sign.
            return new SpinorDual3D(lhs.Scalar * rhs.f - lhs.f * rhs.TriVector + op[0], lhs.Scalar * rhs.g - lhs.g * rhs.TriVector + op[1], lhs.Scalar * rhs.h - lhs.h * rhs.TriVector + op[2], lhs.Scalar * rhs.TriVector + Vector3D.InnerProduct(lhs, rhs));
        }
        /// <summary>
        /// Returns the sum of two spinors.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand spinor.</param>
        /// <returns>The sum of two spinors.</returns>
        public static Spinor3D operator +(Spinor3D lhs, Spinor3D rhs)
        {
            return new Spinor3D(lhs.Scalar + rhs.Scalar, lhs.f + rhs.f, lhs.g + rhs.g, lhs.h + rhs.h);
        }
        /// <summary>
        /// Returns the difference of two spinors.
        /// </summary>
        /// <param name="lhs">The left hand spinor.</param>
        /// <param name="rhs">The right hand spinor.</param>
        /// <returns>Spinor3D.</returns>
        public static Spinor3D operator -(Spinor3D lhs, Spinor3D rhs)
        {
            return new Spinor3D(lhs.Scalar - rhs.Scalar, lhs.f - rhs.f, lhs.g - rhs.g, lhs.h - rhs.h);
        }
        /// <summary>
        /// Gets the negation of a spinor.
        /// </summary>
        /// <param name="rhs">The spinor to negate.</param>
        /// <returns>A spinor with every component of rhs negated.</returns>
        public static Spinor3D operator -(Spinor3D rhs) { return new Spinor3D(-rhs.scalar, -rhs.f, -rhs.g, -rhs.h); }
        /// <summary>
        /// Converts the current instance of the Spinor3D structure to a string.
        /// </summary>
        /// <returns>A string containing the Spinor.</returns>
        public override string ToString() { return string.Format("Scalar:{0} {1}",scalar,BiVector); }

        /// <summary>
        /// Gets the f element.
        /// </summary>
        public double X { get { return f; } private set { f = value; } }
        /// <summary>
        /// Gets the g element.
        /// </summary>
        public double Y { get { return g; } private set { g = value; } }
        /// <summary>
        /// Gets the h element.
        /// </summary>
        public double Z { get { return h; } private set { h = value; } }
    }
}
