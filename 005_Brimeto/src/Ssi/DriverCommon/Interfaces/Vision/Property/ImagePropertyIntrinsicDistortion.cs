/*
 * Bundles a lens type, an angular magnification and six numeric coefficients into one property
 * tagged Distortion. The constructor copies each argument into a property with a private setter,
 * so the set is fixed once built.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Contracts.SpatialImaging;
using LensType = Brimeto.Vce.Geometry.OpticLens.LensType;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class ImagePropertyIntrinsicDistortion : IImagePropertyIntrinsicDistortion
    {
        /// <summary>
        /// Coefficients are stored in the order given, Symmetric2 through Symmetric8 and then row
        /// before column, with no checks on any value.
        /// </summary>
        public ImagePropertyIntrinsicDistortion(LensType lens, double angularMagnification, double symmetric2, double symmetric4, double symmetric6, double symmetric8, double asymmetricRow, double asymmetricCol)
        {
            Lens = lens;
            AngularMagnification = angularMagnification;
            Symmetric2 = symmetric2;
            Symmetric4 = symmetric4;
            Symmetric6 = symmetric6;
            Symmetric8 = symmetric8;
            AsymmetricRow = asymmetricRow;
            AsymmetricCol = asymmetricCol;
        }

        public ImagingPropertyType ImagingPropertyType => ImagingPropertyType.Distortion;

        public LensType Lens { get; private set; }

        public double AngularMagnification { get; private set; }

        public double Symmetric2 { get; private set; }

        public double Symmetric4 { get; private set; }

        public double Symmetric6 { get; private set; }

        public double Symmetric8 { get; private set; }

        public double AsymmetricRow { get; private set; }

        public double AsymmetricCol { get; private set; }
    }
}
