namespace Brimeto.Vce.Geometry
{
    public partial struct Spinor3D
    {
        /// <summary>
        /// Initializes a new instance of the Spinor3D structure.
        /// </summary>
        /// <param name="scalar">A scalar.</param>
        /// <param name="f">The f element.</param>
        /// <param name="g">The g element.</param>
        /// <param name="h">The h element.</param>
        public Spinor3D(double scalar, double f, double g, double h)
        {
            this.scalar = scalar;
            this.f = f;
            this.g = g;
            this.h = h;
        }
    }
}
