namespace Brimeto.Ssi.Interfaces.Authentication
{
    /// <summary>
    /// Reads and sets the sensor's PIN and reads its PUK.
    /// </summary>
    public interface ISsiAuthentication : ISsiInterface
    {
        void SetAuthenticationPin(string pin);

        string GetAuthenticationPin();

        string GetAuthenticationPuk();
    }
}
