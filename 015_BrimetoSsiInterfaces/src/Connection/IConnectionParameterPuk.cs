namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterPuk : IConnectionParameter
    {
        string Puk { get; set; }
    }
}
