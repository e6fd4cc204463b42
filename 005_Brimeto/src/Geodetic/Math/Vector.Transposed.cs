namespace Brimeto.Geodetic.Math
{
    public partial class Vector
    {
        /// <summary>
        /// The vector as a row matrix: one row and Dimension columns.
        /// </summary>
        public RectangularMatrix Transposed
        {
            get
            {
                RectangularMatrix result = new RectangularMatrix(1, Dimension);
                for (int i = 0; i < Dimension; ++i)
                {
                    result[0, i] = this[i];
                }
                return result;
            }
        }
    }
}
