/*
 * Treats a vector as an n-by-1 column RectangularMatrix, adding single-index access to column 0
 * and vector operators. Sum, difference and scaling return new Vector objects built from Clone,
 * while dot and outer products go through Matrix multiplication with Transposed.
 */
namespace Brimeto.Geodetic.Math
{
    public partial class Vector : RectangularMatrix
    {
        // constructors
        protected Vector() : base() { }

        public Vector(int dimension) : base(dimension, 1) { }

        /// <summary>
        /// Dimension equals d.Length; an empty array is rejected by the base constructor with
        /// ArgumentException.
        /// </summary>
        public Vector(double[] d) :
            base(d.Length, 1)
        {
            for (int i = 0; i < Dimension; ++i)
            {
                this[i] = d[i];
            }
        }

        /// <summary>
        /// Overridden to return a Vector so the casts in operator+ and operator*(Vector, double)
        /// succeed; the base Clone would produce a RectangularMatrix.
        /// </summary>
        public override object Clone()
        {
            Vector result = new Vector(Dimension);
            for (int i=0; i < Dimension; ++i)
            {
                result[i] = this[i];
            }
            return result;
        }

        public double this[int row]
        {
            get
            {
                return this[row, 0];
            }
            set
            {
                this[row, 0] = value;
            }
        }

        public int Dimension { get { return Rows; } }

        public static Vector operator+ (Vector v1, Vector v2)
        {
            if (v1.Dimension != v2.Dimension)
            {
                throw new System.ArgumentException();
            }

            Vector result = (Vector)v1.Clone();
            for (int i=0; i < v1.Dimension; ++i)
            {
                result[i] = result[i] + v2[i];
            }
            return result;
        }

        public static Vector operator- (Vector v1, Vector v2)
        {
            return (v1 + (-1) * v2);
        }

        /// <summary>
        /// Dot product: multiplies v1.Transposed by v2 as matrices and reads element (0,0);
        /// mismatched shapes throw from the Matrix product's dimension check.
        /// </summary>
        public static double operator* (Vector v1, Vector v2)
        {
            return (v1.Transposed * (Matrix)v2).Get(0,0);
        }

        /// <summary>
        /// Outer product: v1 as a matrix times v2.Transposed, returned as a Matrix rather than a
        /// Vector.
        /// </summary>
        public static Matrix operator% (Vector v1, Vector v2)
        {
            return ((Matrix)v1 * v2.Transposed);
        }

        public static Vector operator* (Vector v, double d)
        {
            // Clone only supplies a Vector of the right size; every element is then overwritten
            // with v[i]*d.
            Vector result = (Vector)v.Clone();
            for (int i = 0; i < v.Dimension; ++i)
            {
                result[i] = v[i] * d;
            }
            return result;
        }

        public static Vector operator* (double d, Vector v)
        {
            return (v * d);
        }
    }
}
