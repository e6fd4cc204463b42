using System.Collections.Generic;
using System;
using Ssi = Brimeto.Ssi;
using SsiDwi = Brimeto.Ssi.DriverCommon.Interfaces;
using SsiIwv = Brimeto.Ssi.Interfaces.Vision;
using SsiWvw = Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using SsiDb = Brimeto.Ssi.DriverProxy.Common.Bridge;
using SsiDi = Brimeto.Ssi.Interfaces;
using Ssd = Brimeto.Ssi.DriverCommon;
using Ssw = Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace CaptureParameters
{
  /// <summary>
  /// Wrapper around CameraFeatureImageProxy that provides APM capabilities for camera capture.
  /// </summary>
  class CameraFeatureImage : CameraFeature, SsiIwv.Camera.ICameraFeatureImage
  {
    /// <summary>
    /// The constructor keeps the image-specific proxy here so image calls need no cast; it is the
    /// same object the base holds as ProxyObject.
    /// </summary>
    readonly SsiWvw.ICameraFeatureImageProxy m_proxyObject;

    /// <summary>
    /// Initializes a new instance of the <see cref="CameraFeatureImage"/> class.
    /// </summary>
    /// <param name="proxyObject">Proxy object.</param>
    public CameraFeatureImage( SsiWvw.ICameraFeatureImageProxy proxyObject ) : base( SsiIwv.Camera.CameraFeatureType.Image, proxyObject )
    {
      m_proxyObject = proxyObject;
    }

    #region ICameraFeatureImage Members

    /// <summary>
    /// Captures a single <see cref="Brimeto.Ssi.Interfaces.Vision.Image.ICapture"/> with default <see cref="Brimeto.Ssi.Interfaces.Vision.CaptureParameter.IImageCaptureParameter"/> capture parameters.
    /// </summary>
    /// <returns>ICapture interface object.</returns>
    public SsiIwv.Image.ICapture CaptureImage()
    {
      return WrapCapture( m_proxyObject.captureImage() );
    }

    /// <summary>
    /// Captures a single <see cref="Brimeto.Ssi.Interfaces.Vision.Image.ICapture"/> with specified <see cref="Brimeto.Ssi.Interfaces.Vision.CaptureParameter.IImageCaptureParameter"/> capture parameters.
    /// </summary>
    /// <param name="captureParameters">Image capture parameters.</param>
    /// <returns>ICapture interface object.</returns>
    public SsiIwv.Image.ICapture CaptureImage( IEnumerable<SsiIwv.CaptureParameter.IImageCaptureParameter> captureParameters )
    {
      // Parameters are converted to the driver's vector before the call; the enumerable is read
      // during this conversion, not later.
      var parametersProxy = ProxyCamera.ToCaptureParameterVector( captureParameters );
      return WrapCapture( m_proxyObject.captureImage( parametersProxy ) );
    }

    /// <summary>
    /// Converts to an ICapture if the capture object is image type.
    /// </summary>
    /// <param name="proxyObject">Native object.</param>
    /// <returns>ICapture interface object.</returns>
    /// <remarks>Hijacking the IProxyObjectHolder interface to hack cloning of wrapper objects.
    /// The wrapper objects are allocated in the driver and they must be free'd in the driver too.
    /// We are going to have to do this issue for all returned objects.</remarks>
    internal static SsiIwv.Image.ICapture WrapCapture( SsiWvw.ICaptureProxy proxyObject )
    {
      // Only image-type captures are wrapped; any other capture type yields null, so callers of
      // CaptureImage and panorama image events must handle a null capture. The wrapper receives a
      // clone, not the proxy the driver returned.
      return ( proxyObject.getCaptureType() == SsiWvw.CaptureTypeProxy.CT_Image ) ? new ImageCapture( proxyObject.clone() ) : null;
    }
    #endregion

     #region Async methods

    /// <summary>
    /// Begins a blocking operation that captures a single <see cref="Brimeto.Ssi.Interfaces.Vision.Image.ICapture"/> with
    /// default <see cref="Brimeto.Ssi.Interfaces.Vision.CaptureParameter.IImageCaptureParameter"/> capture parameters
    /// on a background thread.
    /// </summary>
    /// <param name="callback">Optional asynchronous callback, to be called when the capture has completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous
    /// capture request from other requests.</param>
    /// <returns>An IAsyncResult that represents the capture, which could still be pending.</returns>
    /// <see cref="CaptureImage"/>
    public IAsyncResult BeginCaptureImage( AsyncCallback callback, object state )
    {
      // The work runs on a background thread; any exception from the capture surfaces through
      // EndCaptureImage rather than here.
      return Ssd.AsyncHelper.BeginMethod<SsiIwv.Image.ICapture>( CaptureImage, callback, state );
    }

    /// <summary>
    /// Begins a blocking operation that captures a single <see cref="Brimeto.Ssi.Interfaces.Vision.Image.ICapture"/> with
    /// specified <see cref="Brimeto.Ssi.Interfaces.Vision.CaptureParameter.IImageCaptureParameter"/> capture parameters
    /// on a background thread.
    /// </summary>
    /// <para name="captureParameters">Image capture parameters.</para>
    /// <param name="callback">Optional asynchronous callback, to be called when the capture has completed.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous
    /// capture request from other requests.</param>
    /// <returns>An IAsyncResult that represents the capture, which could still be pending.</returns>
    /// <see cref="CaptureImage(IEnumerable<IImageCaptureParameter>)"/>
    public IAsyncResult BeginCaptureImage( IEnumerable<SsiIwv.CaptureParameter.IImageCaptureParameter> captureParameters, AsyncCallback callback, object state )
    {
      // The lambda captures the caller's enumerable, so it is read on the background thread when
      // the capture runs; changing that collection before then changes what is captured.
      return Ssd.AsyncHelper.BeginMethod<SsiIwv.Image.ICapture>( () => CaptureImage( captureParameters ), callback, state );
    }

    /// <summary>
    /// Ends a pending asynchronous capture.
    /// </summary>
    /// <param name="asyncResult">The IAsyncResult returned by a call to <see cref="BeginCaptureImage()"/>
    /// or <see cref="BeginCaptureImage(IEnumerable<IImageCaptureParameter>)"/>.</param>
    /// <returns><see cref="Brimeto.Ssi.Interfaces.Vision.Image.ICapture"/> representing the result of the capture.</returns>
    public SsiIwv.Image.ICapture EndCaptureImage( IAsyncResult asyncResult )
    {
      // Returns the same result the synchronous overload would, including null for a non-image
      // capture.
      return Ssd.AsyncHelper.EndMethod<SsiIwv.Image.ICapture>( asyncResult );
    }
    #endregion
  }
}
