using System.Collections.Generic;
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
  /// Represents a feature of the camera, such as a panoramic stitcher.
  /// </summary>
  /// <remarks>
  /// Any proxy class representing a camera feature will need to inherit from CameraFeature.
  /// </remarks>
  class CameraFeature : SsiIwv.Camera.ICameraFeature, SsiDb.IProxyObjectHolder<SsiWvw.ICameraFeatureProxy>
  {
    /// <summary>
    /// Both fields are set once in the constructor; the feature type is fixed by the subclass that
    /// passes it.
    /// </summary>
    readonly SsiIwv.Camera.CameraFeatureType m_featureType;
    readonly SsiWvw.ICameraFeatureProxy m_proxyObject;

    /// <summary>
    /// Initializes a new instance of the <see cref="CameraFeature"/> class.
    /// </summary>
    /// <param name="featureType">Feature type.</param>
    /// <param name="proxyObject">Proxy object.</param>
    public CameraFeature( SsiIwv.Camera.CameraFeatureType featureType, SsiWvw.ICameraFeatureProxy proxyObject )
    {
      m_featureType = featureType;
      m_proxyObject = proxyObject;
    }

    /// <summary>
    /// Gets the type of the feature.
    /// </summary>
    /// <value>The type of the feature.</value>
    public SsiIwv.Camera.CameraFeatureType FeatureType
    {
      get { return m_featureType; }
    }

    /// <summary>
    /// Returns true if the capture parameter with the specified CaptureParameterType
    /// is supported for this feature.
    /// </summary>
    /// <param name="captureParameterType">Capture parameter type to check for support in this feature.</param>
    /// <returns>True if the feature supports the specified capture parameter type. False otherwise.</returns>
    public bool IsSupported( SsiIwv.CaptureParameter.CaptureParameterType captureParameterType )
    {
      // The check runs first so that a managed type with no driver equivalent reports false
      // instead of reaching the lookup, and the driver is asked only about types the map can
      // translate.
      return ProxyCamera.CaptureParameterTypeMap.Map.HasValueForKey( captureParameterType ) &&
        ProxyObject.isSupported( ProxyCamera.CaptureParameterTypeMap.Map.MapKeyToValue( captureParameterType ) );
    }

    /// <summary>
    /// Creates a CaptureParameter of the indicated CaptureParameterType
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public SsiIwv.CaptureParameter.ICaptureParameter CreateCaptureParameter( SsiIwv.CaptureParameter.CaptureParameterType type )
    {
      // Unlike IsSupported there is no HasValueForKey guard here, so a type absent from the map
      // goes straight to the lookup; callers can check IsSupported first to avoid that.
      return ProxyCamera.CreateCaptureParameter( ProxyObject.createCaptureParameter( ProxyCamera.CaptureParameterTypeMap.Map.MapKeyToValue( type ) ) );
    }

    /// <summary>
    /// Lists the supported capture parameter types.
    /// </summary>
    /// <returns>Collection containing all supported capture parameter types.</returns>
    public IEnumerable<SsiIwv.CaptureParameter.CaptureParameterType> ListSupportedCaptureParameterTypes()
    {
      // This is an iterator, so the driver is queried only when the caller enumerates, and again
      // on every enumeration.
      foreach ( var value in ProxyObject.listSupportedCaptureParameterTypes() )
      {
        // Driver types with no managed counterpart are skipped rather than failing, so the
        // sequence can be shorter than the driver's list; an empty driver list yields an empty
        // sequence.
        if ( !ProxyCamera.CaptureParameterTypeMap.Map.HasKeyForValue( value ) )
          continue;

        yield return ProxyCamera.CaptureParameterTypeMap.Map.MapValueToKey( value );
      }
    }

    /// <summary>
    /// Retrieves the proxy object for this object holder.
    /// </summary>
    /// <value>The proxy object.</value>
    public SsiWvw.ICameraFeatureProxy ProxyObject
    {
      get { return m_proxyObject; }
    }

    /// <summary>
    /// Updates this object from its proxy. This feature holds no state to update.
    /// </summary>
    public void UpdateFromProxy()
    {
    }
  }
}
