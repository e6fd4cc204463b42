namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// How an image is flipped. Values match FlipTypeProxy.
    /// </summary>
    public enum FlipType
    {
        NotFlipped,
        HorizontalAndVertical,
    }
}
