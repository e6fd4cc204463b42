namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Gives the parameters for the atmospheric PPM correction of distances.
    /// </summary>
    public interface ISsiPpmCorrectionParameter : ISsiInterface
    {
        double CarrierWaveLength { get; }

        double RefractiveIndex { get; }
    }
}
