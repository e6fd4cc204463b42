/*
 * Reports the image size and the source pixel window (column, row, width, height) by reading from
 * a contract-side ImageProperty built from the driver proxy. All six getters pass values through
 * unchanged. UpdateFromProxy runs the empty base step and then refreshes the inner ImageProperty.
 */
using Brimeto.Contracts.SpatialImaging;
using Brimeto.ContractsProxy.Bridge;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace CaptureParameters
{
  internal class IntrinsicImageProperty : ImagingPropertyBase, IImagePropertyIntrinsicImage
  {
    private readonly ImageProperty _imageProperty;
    /// <summary>
    /// Initializes a new instance of the IntrinsicImageProperty class.
    /// </summary>
    /// <param name="pp">The corresponding driver-proxy IImagePropertyIntrinsicImageProxy.</param>
    public IntrinsicImageProperty(IImagePropertyIntrinsicImageProxy pp)
      : base(pp)
    {
      // Built once, and the field is readonly, so a refresh acts on this same object rather than
      // on a new one.
      _imageProperty = new ImageProperty(IImagePropertyIntrinsicImageProxy.getContractProperty(pp));
    }

    #region IImagePropertyIntrinsicImage

    public int ImageWidth { get { return _imageProperty.ImageWidth; } }
    public int ImageHeight { get { return _imageProperty.ImageHeight; } }
    public int SourceColumnInPixel { get { return _imageProperty.SourceColumnInPixel; } }
    public int SourceRowInPixel { get { return _imageProperty.SourceRowInPixel; } }
    public int SourceWidthInPixel { get { return _imageProperty.SourceWidthInPixel; } }
    public int SourceHeightInPixel { get { return _imageProperty.SourceHeightInPixel; } }

    #endregion

    public override void UpdateFromProxy()
    {
      base.UpdateFromProxy();
      _imageProperty.UpdateFromProxy();
    }
  }
}
