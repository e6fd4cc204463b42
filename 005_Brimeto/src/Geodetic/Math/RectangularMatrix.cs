/*
 * Provides dense matrix arithmetic: an abstract Matrix exposes its shape and element reads, and
 * its operators build results as RectangularMatrix objects stored in a two-dimensional double
 * array. Multiplication requires m1.Columns to equal m2.Rows and addition requires identical
 * shapes, otherwise ArgumentException is thrown; subtraction is addition of the second operand
 * scaled by -1. Addition and scalar multiplication start from RectangularMatrix.Copy of an
 * operand, so the inputs are left untouched and the result is a RectangularMatrix whatever the
 * operands' subclass. New matrices start filled with NaN, so every element must be written before
 * it is read.
 */
using System;

namespace Brimeto.Geodetic.Math
{
    public abstract class Matrix
    {
        public abstract int Rows { get; }

        public abstract int Columns { get; }

        public abstract double Get(int row, int column);

        public abstract object Clone();

        /// <summary>
        /// Row-by-column product: a 2x3 times a 3x4 gives a 2x4 result whose (i,j) entry sums
        /// m1(i,k)*m2(k,j) over the three k values.
        /// </summary>
        public static Matrix operator* (Matrix m1, Matrix m2)
        {
            if (m1.Columns != m2.Rows)
            {
                throw new System.ArgumentException();
            }

            RectangularMatrix result =
                new RectangularMatrix(m1.Rows, m2.Columns);

            for (int i = 0; i < m1.Rows; ++i)
            {
                for (int j = 0; j < m2.Columns; ++j)
                {
                    // The new result is filled with NaN, so each entry must be reset to zero
                    // before accumulating or the sum would stay NaN.
                    result[i,j] = 0;
                    for (int k = 0; k < m1.Columns; ++k)
                    {
                        result[i,j] = result[i,j] + m1.Get(i, k) * m2.Get(k, j);
                    }
                }
            }
            return result;
        }

        public static Matrix operator+ (Matrix m1, Matrix m2)
        {
            int m1Rows = m1.Rows;
            int m2Rows = m2.Rows;
            if (m1Rows == m2Rows && m1.Columns == m2.Columns)
            {
                RectangularMatrix result =
                    RectangularMatrix.Copy(m1);

                for (int i = 0; i < m1.Rows; ++i)
                {
                    for (int j = 0; j < m1.Columns; ++j)
                    {
                        result[i,j] = result[i,j] + m2.Get(i, j);
                    }
                }
                return result;
            }
            else
            {
                throw new System.ArgumentException();
            }
    }

        public static Matrix operator- (Matrix m1, Matrix m2)
        {
            // (-1) * m2 picks the double-first scalar overload, which negates a copy, so m2 itself
            // is not modified.
            return (m1 + (-1) * m2);
        }

        public static Matrix operator* (Matrix m, double d)
        {
            RectangularMatrix result =
                RectangularMatrix.Copy(m);

            for (int i = 0; i < m.Rows; ++i)
            {
                for (int j = 0; j < m.Columns; ++j)
                {
                    result[i,j] = result[i,j] * d;
                }
            }
            return result;
        }

        public static Matrix operator* (double d, Matrix m)
        {
            return (m * d);
        }
    }

    // rectangular matrix class representative
    public class RectangularMatrix : Matrix
    {
        // constructors
        protected RectangularMatrix()
        {
            array_ = null;
        }

        /// <summary>
        /// Both dimensions must be at least 1; elements start as NaN, which propagates through
        /// arithmetic until each entry is overwritten.
        /// </summary>
        public RectangularMatrix(int rows, int columns)
        {
            if (rows < 1 || columns < 1)
            {
                throw new ArgumentException();
            }
            array_ = new double[rows, columns];
            SetAllElementsTo(double.NaN);
        }

        /// <summary>
        /// Reads through Get so any Matrix subclass can be copied; the copy is a plain
        /// RectangularMatrix of the same shape, even when from is a Vector.
        /// </summary>
        public static RectangularMatrix Copy(Matrix from)
        {
            int rows = from.Rows;
            if (rows < 1) throw new ArgumentException();
            int columns = from.Columns;
            if (columns < 1) throw new ArgumentException();

            RectangularMatrix result =
                new RectangularMatrix(from.Rows, from.Columns);
            for (int row = 0; row < rows; ++row)
            {
                for (int column = 0; column < columns; ++column)
                {
                    result[row, column] = from.Get(row, column);
                }
            }

            return result;
        }

        public override int Rows { get { return array_.GetLength(0); } }

        public override int Columns { get { return array_.GetLength(1); } }

        public override double Get(int row, int column)
        {
            return this[row, column];
        }

        /// <summary>
        /// Bounds-checked element access; any row or column outside the stored shape throws
        /// IndexOutOfRangeException.
        /// </summary>
        public double this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= Rows || column < 0 || column >= Columns)
                {
                    throw new System.IndexOutOfRangeException();
                }
                return array_[row, column];
            }
            set
            {
                if (row < 0 || row >= Rows || column < 0 || column >= Columns)
                {
                    throw new System.IndexOutOfRangeException();
                }
                array_[row, column] = value;
            }
        }

        public void SetAllElementsTo(double d)
        {
            for (int row = 0; row < Rows; ++row)
            {
                for (int column = 0; column < Columns; ++column)
                {
                    this[row, column] = d;
                }
            }
        }

        /// <summary>
        /// Returns a RectangularMatrix built by Copy, with storage independent of this instance.
        /// </summary>
        public override object Clone()
        {
            return Copy(this);
        }

        // member data
        private double[,] array_;

    }
}
