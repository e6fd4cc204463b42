using System;
using Brimeto.Geodetic.Math;
using Brimeto.Vce.Geometry;
using Xunit;

namespace Brimeto.Ssi.Tests
{
    // Part 005's matrices and vectors, 3-D rotations and the lens model.
    public class GeometryTests
    {
        private static readonly Vector3D X = new Vector3D(1, 0, 0);

        [Fact]
        public void MatricesAndVectors()
        {
            var v1 = new Vector(new double[] { 1, 2, 3 });
            var v2 = new Vector(new double[] { 4, 5, 6 });
            Assert.Equal(32, v1 * v2);
            Matrix outer = v1 % v2;
            Assert.Equal(new[] { 3, 3 }, new[] { outer.Rows, outer.Columns });
            Assert.Equal(6, outer.Get(0, 2));
            Assert.Equal(12, outer.Get(2, 0));
            // (v1 v2^T) v1 = v1 (v2 . v1)
            Matrix product = outer * v1;
            Assert.Equal(new double[] { 32, 64, 96 }, new[] { product.Get(0, 0), product.Get(1, 0), product.Get(2, 0) });
            Vector difference = v1 - v2;
            Assert.Equal(new double[] { -3, -3, -3 }, new[] { difference[0], difference[1], difference[2] });
            Assert.Equal(new Vector3D(0, 0, 1), X ^ new Vector3D(0, 1, 0));
        }

        [Fact]
        public void ShapesThatDontMatchAreRefused()
        {
            var v2 = new Vector(2);
            var v3 = new Vector(3);
            Assert.Throws<ArgumentException>(() => v2 * v3);
            Assert.Throws<ArgumentException>(() => v2 + v3);
            Assert.Throws<ArgumentException>(() => (Matrix)v2 + new RectangularMatrix(2, 2));
            Assert.Throws<ArgumentException>(() => (Matrix)v2 * (Matrix)v3);
            Assert.Throws<ArgumentException>(() => new RectangularMatrix(0, 1));
            Assert.Throws<IndexOutOfRangeException>(() => v3[3]);
        }

        [Fact]
        public void SpinorsRotateVectorsCounterClockwise()
        {
            var quarterTurn = new Spinor3D(new BiVector3D(0, 0, Math.PI / 2));
            Assert.Equal(new Vector3D(0, 1, 0), quarterTurn.RotateCCW(X));
            Assert.Equal(new Vector3D(-1, 0, 0), (quarterTurn & quarterTurn).RotateCCW(X));
            Assert.Equal(new BiVector3D(0, 0, Math.PI / 2), quarterTurn.GetAngle());
            Assert.Equal(new BiVector3D(0, 0, 1), (X & new Vector3D(0, 1, 0)).BiVector);

            // Rotate, then shift; the inverse transform undoes both.
            var shift = new Vector3D(1, 2, 3);
            var forward = new Matrix4D(Matrix4D.TransformType.Normal, new BiVector3D(0, 0, Math.PI / 2), shift);
            var inverse = new Matrix4D(Matrix4D.TransformType.Inverse, new BiVector3D(0, 0, Math.PI / 2), shift);
            Assert.Equal(new Vector3D(1, 3, 3), forward.TransformVector(X));
            Assert.Equal(X, inverse.TransformVector(new Vector3D(1, 3, 3)));
            Assert.Equal(X, (forward * inverse).TransformVector(X));
        }

        [Fact]
        public void LensAnglesGoThroughAndBack()
        {
            var rectilinear = new OpticLens(OpticLens.LensType.Rectilinear, new double[] { 0, 0, 0, 0.5 }, BiVector3D.Zero, 2);
            // Magnification 2 less the radial term 0.5 * -phi^2 * angle.
            Assert.Equal(new BiVector3D(0.1995, 0, 0), rectilinear.ExitAngle(new BiVector3D(0.1, 0, 0)));
            var ftheta = new OpticLens(OpticLens.LensType.FTheta, new double[] { 0, 0, 0, 0, 0, 0 }, BiVector3D.Zero, 1);
            Assert.Equal(Math.Atan(0.5) * new BiVector3D(0.6, 0.8, 0), ftheta.ExitAngle(new BiVector3D(0.3, 0.4, 0)));

            foreach (var lens in new[] { rectilinear, new OpticLens(OpticLens.LensType.FTheta, new double[] { 0, 0, 0, 0.2, 0, 0.1 }, BiVector3D.Zero, 1.5) })
            {
                BiVector3D entrance = lens.EntranceAngle(lens.ExitAngle(new BiVector3D(0.2, -0.1, 0)));
                Assert.True((entrance - new BiVector3D(0.2, -0.1, 0)).Magnitude < 1e-9, entrance.ToString());
            }
            Assert.False(new OpticLens().ExitAngle(new BiVector3D(0.1, 0, 0)).IsValid);
            var twin = new OpticLens(OpticLens.LensType.Rectilinear, new double[] { 0, 0, 0, 0.5 }, BiVector3D.Zero, 2);
            Assert.True(rectilinear.Equals(twin) && rectilinear.GetHashCode() == twin.GetHashCode());
            Assert.False(rectilinear.Equals(new OpticLens(OpticLens.LensType.Rectilinear, new double[] { 0, 0, 0, 0.5 }, BiVector3D.Zero, 1)));
            Assert.Throws<ArgumentOutOfRangeException>(() => new OpticLens(OpticLens.LensType.FTheta, new double[4], new BiVector3D(0, 0, 0.1), 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => new OpticLens(OpticLens.LensType.FTheta, new double[3], BiVector3D.Zero, 1));
        }

        [Theory]
        [InlineData(1234.5, 1235.0, DoubleComparer.SignificantDigits._3, true)]
        [InlineData(1234.5, 1235.0, DoubleComparer.SignificantDigits._5, false)]
        [InlineData(9.9999, 10.0, DoubleComparer.SignificantDigits._3, true)]
        [InlineData(1e-20, -1e-20, DoubleComparer.SignificantDigits._15, true)]
        [InlineData(double.NaN, double.NaN, DoubleComparer.SignificantDigits._3, true)]
        [InlineData(double.NaN, double.PositiveInfinity, DoubleComparer.SignificantDigits._3, false)]
        public void DoublesCompareToSignificantDigits(double lhs, double rhs, DoubleComparer.SignificantDigits digits, bool equal)
        {
            Assert.Equal(equal, DoubleComparer.Equals(lhs, rhs, digits, 1e-12));
        }
    }
}
