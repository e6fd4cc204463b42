using System;

namespace Brimeto.Vce.Geometry
{
    /// <summary>
    /// Describes the refractive behavior of a lens.
    /// </summary>
    public class OpticLens
    {
        /// <summary>
        /// Absolute tolerance, not scaled by the magnitude of any angle.
        /// </summary>
        private const double TinyNumber = 1E-12;

        private LensType _type;
        private double[] _lensDistortion = new double[5];
        private BiVector3D _decenteringAngle = new BiVector3D(0, 0, 0);
        private double _angularMagnification = 1.0;

        /// <summary>
        /// Construct an optic lens.
        /// </summary>
        /// <param name="lensType">A value indicating type of lens.</param>
        /// <param name="lensDistortion">An array of lens distortion parameters.</param>
        /// <param name="decenteringAngle">A bivector describing any rotation of the lens optical axis relative to the optical axis of the whole optical system.</param>
        /// <param name="angularMagnification">The magnification of the lens.</param>
        public OpticLens(LensType lensType, double[] lensDistortion, BiVector3D decenteringAngle, double angularMagnification)
        {
            // Only the X and Y parts of the decentering angle take part in the exit-angle model,
            // so a Z tilt is refused here rather than ignored.
            if (decenteringAngle.Z != 0.0)
                throw new ArgumentOutOfRangeException("The decentering angle for the Z axis must be 0.");

            // ExitAngle reads coefficients from index 3 upward in steps of two, so four entries
            // give one radial term, 3, and six give two, 3 and 5.
            if (lensDistortion.Length < 4)
                throw new ArgumentOutOfRangeException("The lens distortion parameters are too few.");

            _type = lensType;
            // The caller's array is kept by reference, so changing it afterwards changes this
            // lens; the LensDistortion getter only hands out copies.
            _lensDistortion = lensDistortion;
            _decenteringAngle = decenteringAngle;
            _angularMagnification = angularMagnification;
        }
        /// <summary>
        /// Construct an OpticLens with undefined type.
        /// </summary>
        public OpticLens()
        {
        }

        /// <summary>
        /// Gets a value indicating whether the lens optical property values are valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // One NaN coefficient makes the whole lens invalid, so ExitAngle and EntranceAngle
                // then return BiVector3D.Invalid instead of throwing.
                for (int i = 0; i < _lensDistortion.Length; i++)
                    if (double.IsNaN(_lensDistortion[i]))
                        return false;

                if (_type == LensType.Unknown)
                    return false;

                if ((!DecenteringAngle.IsValid) || double.IsNaN(AngularMagnification))
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Gets the type of lens.
        /// </summary>
        public LensType Type
        {
            get
            {
                return _type;
            }
        }
        /// <summary>
        /// Gets the angular magnification of the lens.
        /// </summary>
        public double AngularMagnification
        {
            get
            {
                return _angularMagnification;
            }
        }
        /// <summary>
        /// Gets the array of lens distortion parameters.
        /// </summary>
        public double[] LensDistortion
        {
            get { return (double[])_lensDistortion.Clone(); }
        }
        /// <summary>
        /// Gets the decentering angle.
        /// </summary>
        public BiVector3D DecenteringAngle
        {
            get
            {
                return _decenteringAngle.Clone();
            }
        }
        /// <summary>
        /// Gets an exit angle for an object angle.
        /// </summary>
        /// <param name="objectAngle">The bivector describing the object angle.</param>
        /// <returns>A bivector describing the exit angle.</returns>
        public BiVector3D ExitAngle(BiVector3D objectAngle)
        {
            if (!IsValid || !objectAngle.IsValid)
                return BiVector3D.Invalid;

            // A zero angle returns before Direction is used, since a zero bivector has no
            // direction to normalise.
            if (objectAngle.Equals(BiVector3D.Zero))
                return objectAngle;

            double objectPhi = objectAngle.Magnitude;
            // Holds minus the squared magnitude, so successive powers alternate in sign: -phi^2,
            // +phi^4, -phi^6.
            double phiSquared = -objectPhi * objectPhi;

            double factor;
            BiVector3D tangentialComponent;
            switch (_type)
            {
                case LensType.Rectilinear:
                    tangentialComponent = _angularMagnification * objectAngle;
                    break;
                case LensType.FTheta:
                    // Only the size of the angle goes through Atan; the direction of the object
                    // angle is kept.
                    tangentialComponent = _angularMagnification * Math.Atan(objectPhi) * objectAngle.Direction;
                    break;
                default:
                    throw new InvalidOperationException("The lens type is invalid for this operation.");
            }

            factor = 0;
            double radialFactor = phiSquared;
            // Coefficient 3 scales -phi^2 and coefficient 5 scales +phi^4; entries 0 to 2 and 4
            // are never read here.
            for (int i = 3; i < _lensDistortion.Length; i += 2)
            {
                factor += _lensDistortion[i] * radialFactor;
                radialFactor *= phiSquared;
            }
            var radialComponent = factor * objectAngle;

            // Scales with phi^2, so the decentering term vanishes on the optical axis.
            BiVector3D decenteringComponent = 2 * phiSquared * _decenteringAngle;

            BiVector3D defectComponent;
            Spinor3D defect;

            const double tolerance = 2.220446049250313E-16;

            // Sandwiching the decentering bivector between two copies of the object angle should
            // leave only a bivector; a scalar part above one machine epsilon means the result
            // cannot be split into the four terms below.
            defect = objectAngle & _decenteringAngle & objectAngle;
            if (Math.Abs(defect.Scalar) > tolerance)
                throw new InvalidOperationException("Decentering angle math error.");

            defectComponent = defect.BiVector;

            return tangentialComponent + radialComponent + decenteringComponent + defectComponent;
        }
        /// <summary>
        /// Gets the inverse of the Jacobian, a gradient for each component of the object angle, and per row of resultant exit angle.
        /// </summary>
        private double[,] InverseJacobian(BiVector3D objectAngle, double epsilon)
        {
            // Step is relative to the angle size, so a zero angle gives a zero step and a division
            // by zero below.
            double step = objectAngle.Magnitude * epsilon;

            BiVector3D xSlope = new BiVector3D(step, 0, 0),
                ySlope = new BiVector3D(0, step, 0);

            // Central differences on both sides of the point, hence the division by 2 * step.
            BiVector3D xTangent = new BiVector3D(ExitAngle(objectAngle + xSlope) - ExitAngle(objectAngle - xSlope)),
                yTangent = new BiVector3D(ExitAngle(objectAngle + ySlope) - ExitAngle(objectAngle - ySlope));

            double factor = 1 / (2 * step);
            double[,] matrix = new double[2, 2] { { factor * xTangent.X, factor * xTangent.Y }, { factor * yTangent.X, factor * yTangent.Y } };

            double det = matrix[0, 0] * matrix[1, 1] - matrix[0, 1] * matrix[1, 0];
            if (double.IsNaN(det))
                return new double[2, 2] { { double.NaN, double.NaN }, { double.NaN, double.NaN } };

            // Inverts the 2x2 matrix with the adjugate over the determinant; a zero determinant
            // gives infinities rather than NaN, which the check above does not catch.
            factor = 1.0 / det;
            return new double[2, 2] { 
						{ matrix[1, 1] * factor, -matrix[0, 1] * factor}, 
						{ -matrix[1, 0] * factor, matrix[0, 0] * factor } };
        }
        /// <summary>
        /// Gets an entrance angle for an image angle.
        /// </summary>
        /// <param name="imageAngle">The bivector describing the image angle.</param>
        /// <returns>A bivector describing the entrance angle.</returns>
        public BiVector3D EntranceAngle(BiVector3D imageAngle)
        {
            if (!IsValid || !imageAngle.IsValid)
                return BiVector3D.Invalid;

            if (imageAngle.Equals(BiVector3D.Zero))
                return BiVector3D.Zero;

            const double Tolerance = 2.220446049250313E-16;
            // The image angle is the target that ExitAngle must reproduce; this name holds it
            // during the solve.
            BiVector3D objectAngle = imageAngle;

            BiVector3D tangentialComponent;
            double objectPhi = objectAngle.Magnitude;

            BiVector3D direction = objectAngle.Direction;
            if (_type == LensType.Rectilinear)
            {
                // Starting guess from the pure magnification model without distortion, for example
                // magnification 2 turns 0.1 into 0.05.
                tangentialComponent = objectAngle / _angularMagnification;
            }
            else if (_type == LensType.FTheta)
            {
                // A near-zero angle would have no usable direction, so the starting guess is zero.
                if (objectPhi <= Tolerance)
                {
                    tangentialComponent = BiVector3D.Zero;
                }
                else
                {
                    // Inverts the FTheta mapping, atan times magnification, so the start is exact
                    // when no distortion is present.
                    tangentialComponent = Math.Tan(objectPhi / _angularMagnification) * direction;
                }
            }
            else
            {
                throw new InvalidOperationException("The lens type is undefined.");
            }

            const int maxIterations = 25;
            // The square root of machine epsilon, about 1.5E-8, is used both as the relative
            // Jacobian step and as the relative stop size.
            double dEpsilon = Math.Sqrt(Tolerance);
            // Stop size is fixed from the starting guess; a zero guess makes it zero, so then only
            // the iteration cap ends the loop.
            double delta = dEpsilon * tangentialComponent.Magnitude;

            int iN = 0;
            while (iN < maxIterations)
            {
                // Newton step: the inverse Jacobian times the residual between target and current
                // exit angle.
                double[,] jInv = InverseJacobian(tangentialComponent, dEpsilon);

                BiVector3D diff = objectAngle - ExitAngle(tangentialComponent);
                BiVector3D ds = new BiVector3D(
                    jInv[0, 0] * diff.X + jInv[0, 1] * diff.Y,
                    jInv[1, 0] * diff.X + jInv[1, 1] * diff.Y, 0);

                tangentialComponent = tangentialComponent + ds;

                // The correction has already been applied, so on exit the result includes the last
                // step.
                if (ds.Magnitude < delta)
                    break;

                iN++;
            }

            // After 25 iterations the last estimate is returned even if it has not converged.
            return tangentialComponent;
        }
        /// <summary>
        /// Returns a value indicating whether two lenses are equal.
        /// </summary>
        /// <param name="obj">An object to compare with the current OpticLens.</param>
        /// <returns>True if the parameter is an OpticLens with identical details to the current OpticLens.</returns>
        public override bool Equals(object obj)
        {
            OpticLens that = obj as OpticLens;

            if (that == null)
                return false;

            if (_angularMagnification != that._angularMagnification)
                return false;

            if (!this.DecenteringAngle.Equals(that.DecenteringAngle))
                return false;

            if (_lensDistortion.Length != that._lensDistortion.Length)
                return false;

            for (int i = 0; i < _lensDistortion.Length; i++)
                if (_lensDistortion[i] != that.LensDistortion[i])
                    return false;

            if (_type != that._type)
                return false;

            return true;
        }
        /// <summary>
        /// Returns an integer that is used to view items in hashtables.
        /// </summary>
        /// <returns>An integer that is used to view items in hashtables.</returns>
        public override int GetHashCode()
        {
            // Built only from values that Equals compares, so equal lenses hash alike.
            int hash = _type.GetHashCode() * 31 + _angularMagnification.GetHashCode();
            for (int i = 0; i < _lensDistortion.Length; i++)
                hash = unchecked(hash * 31 + _lensDistortion[i].GetHashCode());
            return hash;
        }

        /// <summary>
        /// Describes the interpretation of the lens coefficients.
        /// </summary>
        public enum LensType
        {
            /// <summary>
            /// The lens type is not defined.
            /// </summary>
            Unknown = 0,

            /// <summary>
            /// A lens type in which an item imaged at infinity with constant angular extent always has the same width on an image plane.
            /// </summary>
            Rectilinear = 1,

            /// <summary>
            /// A lens type with a constant relation between object angle and exit angle.
            /// </summary>
            FTheta = 2
        }
    }
}
