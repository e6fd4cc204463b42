namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterSerialNumber : IConnectionParameter
    {
        string SerialNumber { get; set; }
    }
}
