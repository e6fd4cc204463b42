namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// One observation of a measurement; read it from an <see cref="IObservationContainer"/>.
    /// </summary>
    public interface IObservation
    {
    }
}
