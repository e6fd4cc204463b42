/*
 * Exposure setting that carries no values and only reports the automatic exposure type.
 */
using Brimeto.Ssi.Interfaces.Vision.Image;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    public class ExposureAutomatic : IExposureAutomatic
    {
        public ExposureType ExposureType
        {
            get
            {
                return ExposureType.Automatic;
            }
        }
    }
}
