namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterDiagnosticSettings : IConnectionParameter
    {
        void Set(string key, object value);
    }
}
