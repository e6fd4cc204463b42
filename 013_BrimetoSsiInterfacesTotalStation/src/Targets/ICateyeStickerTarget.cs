namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A cateye sticker target.
    /// </summary>
    public interface ICateyeStickerTarget : IPrismWithSizeTarget
    {
    }
}
