namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterPin : IConnectionParameter
    {
        string Pin { get; set; }
    }
}
