namespace Brimeto.Ssi
{
    /// <summary>
    /// Details of the application (from its independent software vendor) that uses the drivers.
    /// </summary>
    public interface IIsvDetails
    {
        string ApplicationId { get; }
    }
}
