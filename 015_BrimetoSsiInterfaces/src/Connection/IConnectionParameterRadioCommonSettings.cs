namespace Brimeto.Ssi.Connection
{
    public interface IConnectionParameterRadioCommonSettings : IConnectionParameter
    {
        string Name { get; }

        int Channel { get; set; }

        int ChannelMinimum { get; }

        int ChannelMaximum { get; }

        int NetworkId { get; set; }

        int NetworkIdMinimum { get; }

        int NetworkIdMaximum { get; }
    }
}
