namespace Brimeto.Ssi
{
    /// <summary>
    /// Thrown when the sensor does not support an operation.
    /// </summary>
    public class OperationNotSupportedException : SsiException
    {
        public OperationNotSupportedException(string message)
            : base(message)
        {
        }
    }
}
