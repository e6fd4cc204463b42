namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterUSBSettings : IConnectionParameter
    {
        int VendorId { get; set; }

        int ProductId { get; set; }

        ICommunicator Communicator { get; set; }
    }
}
