namespace Brimeto.Ssi.Connection
{
    /// <summary>
    /// A parameter of a connection, see <see cref="ConnectionSettings"/>.
    /// </summary>
    public interface IConnectionParameter
    {
        ConnectionParameterType Type { get; }
    }
}
