namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// A reflective foil sticker target.
    /// </summary>
    public interface IReflectiveFoilStickerTarget : IPrismWithSizeTarget
    {
    }
}
