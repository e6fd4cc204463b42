namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterAndroidServiceSettings : IConnectionParameter
    {
        object Context { get; set; }

        string PackageName { get; set; }
    }
}
