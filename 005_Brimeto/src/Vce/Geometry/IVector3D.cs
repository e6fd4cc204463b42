/*
 * Exposes read-only X, Y and Z components so static helpers accept any three-component type.
 */
namespace Brimeto.Vce.Geometry
{
    public interface IVector3D
    {
        double X
        {
            get;
        }

        double Y
        {
            get;
        }

        double Z
        {
            get;
        }
    }
}
