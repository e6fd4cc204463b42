/*
 * Adapts a driver camera proxy to the ICamera interface. It translates between public enum types
 * and proxy enum types through the mapping tables, and wraps proxy objects in matching wrapper
 * classes. CreateCaptureParameter turns a proxy into a wrapper, and ToCaptureParameterVector turns
 * wrappers back into a proxy vector. Property and feature queries check the map first and then ask
 * ProxyObject. Features built here are cached per camera instance, so repeat calls return the same
 * wrapper.
 */
using System.Collections.Generic;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Property;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using static Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision.SsiVision;
using ImagingPropertyTypeMap = CaptureParameters.ImagingPropertyBase.ImagingPropertyTypeMap;

namespace CaptureParameters
{
	#region Camera

	internal class ProxyCamera : ICamera, IProxyObjectHolder<ICameraProxy>
	{
		/// <summary>
		/// Sensor handed to the video and panorama feature wrappers built in GetFeature.
		/// </summary>
		private readonly ProxySensor _sensor;

		#region Wraper Methods


		/// <summary>
		/// Throws SsiException on the first item that does not hold an ICaptureParameterProxy, and
		/// the partly filled vector is dropped. For example, a list of [brightness wrapper, null]
		/// throws, because `as` turns null into null. A null sequence throws from the foreach
		/// itself.
		/// </summary>
		public static ICaptureParameterVector ToCaptureParameterVector(IEnumerable<ICaptureParameter> wrappers)
		{
			var @out = new ICaptureParameterVector();

			foreach (var item in wrappers)
			{
				var captureParameterProxy = item as IProxyObjectHolder<ICaptureParameterProxy>;

				if(captureParameterProxy != null)
				{
					@out.Add(captureParameterProxy.ProxyObject);
				}
				else
				{ 
					// item not supported
					throw new SsiException("Unknown ICaptureParameter subclass", -1);
				}
			}
			return @out;
		}

		#region CameraId, Orientaion, CameraRelativeToTelescope, CalibrationDate, Distortion, Intrinsic, CameraSpecs,SerialNumber, Lens

		#region Mapping

		// The imaging property types map through ImagingPropertyBase.ImagingPropertyTypeMap, the
		// complete table (this file held a shorter copy).

		#endregion

		#endregion

		#region CameraFeature

		#region Mapping

		private class CameraFeatureTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<CameraFeatureTypeMap, CameraFeatureType, CameraFeatureTypeProxy>
		{

			/// <summary>
			/// Focus is mapped, so HasFeature answers for it, but GetFeature builds no wrapper for
			/// Focus.
			/// </summary>
			protected override void Fill()
			{
				Add(CameraFeatureType.Focus, CameraFeatureTypeProxy.CFT_Focus);
				Add(CameraFeatureType.Video, CameraFeatureTypeProxy.CFT_Video);
				Add(CameraFeatureType.Panoramic, CameraFeatureTypeProxy.CFT_Panorama);
				Add(CameraFeatureType.Image, CameraFeatureTypeProxy.CFT_Image);
			}
		}

		#endregion


		#endregion
		#region CaptureParameter

		#region Mapping

		/// <summary>
		/// Lists the same twelve types that CreateCaptureParameter switches on, so a new type needs
		/// an entry in both places.
		/// </summary>
		internal class CaptureParameterTypeMap : Brimeto.Ssi.DriverCommon.MappingTable<CaptureParameterTypeMap, CaptureParameterType, CaptureParameterTypeProxy>
		{

			protected override void Fill()
			{
				Add(CaptureParameterType.Brightness, CaptureParameterTypeProxy.CPT_Brightness);
				Add(CaptureParameterType.WhiteBalance, CaptureParameterTypeProxy.CPT_WhiteBalance);
				Add(CaptureParameterType.Sharpness, CaptureParameterTypeProxy.CPT_Sharpness);
				Add(CaptureParameterType.ImageFormat, CaptureParameterTypeProxy.CPT_ImageFormat);
				Add(CaptureParameterType.Frame, CaptureParameterTypeProxy.CPT_Frame);
				Add(CaptureParameterType.PanoramaOverlap, CaptureParameterTypeProxy.CPT_PanoramaOverlap);
				Add(CaptureParameterType.VideoDigitalZoom, CaptureParameterTypeProxy.CPT_VideoDigitalZoom);
				Add(CaptureParameterType.OpticalZoom, CaptureParameterTypeProxy.CPT_OpticalZoom);
				Add(CaptureParameterType.VideoResolution, CaptureParameterTypeProxy.CPT_VideoResolution);
				Add(CaptureParameterType.ImageResolution, CaptureParameterTypeProxy.CPT_ImageResolution);
				Add(CaptureParameterType.FrameRateMaximum, CaptureParameterTypeProxy.CPT_FrameRateMaximum);
				Add(CaptureParameterType.VideoQuality, CaptureParameterTypeProxy.CPT_VideoQuality);
			}
		}

		#endregion

		/// <summary>
		/// Reads the proxy's runtime type and returns the wrapper class for that type. The wrapper
		/// takes the proxy itself, so it reads and writes through to the driver object.
		/// </summary>
		internal static ICaptureParameter CreateCaptureParameter(ICaptureParameterProxy captureParameterProxy)
		{
			var type = captureParameterProxy.getType();

			switch (type)
			{
				case CaptureParameterTypeProxy.CPT_Brightness:
					return new BrightnessCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_Frame:
					return new FrameCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_FrameRateMaximum:
					return new FrameRateCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_ImageFormat:
					return new ImageFormatCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_OpticalZoom:
					return new OpticalZoomCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_PanoramaOverlap:
					return new PanoramaOverlapCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_Sharpness:
					return new SharpnessCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_VideoDigitalZoom:
					return new VideoDigitalZoomCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_VideoQuality:
					return new VideoQualityCaptureParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_VideoResolution:
					return new VideoResolutionParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_WhiteBalance:
					return new WhiteBalanceParameter(captureParameterProxy);

				case CaptureParameterTypeProxy.CPT_ImageResolution:
					return new ImageResolutionCaptureParameter(captureParameterProxy);
			}
			// Reached for any proxy type without a case above.
			throw new SsiException("captureParameterProxy is not supported",-1);
		}

		#endregion

		#endregion

		public ProxyCamera(ProxySensor sensor, ICameraProxy cameraProxy)
		{
			_sensor = sensor;
			ProxyObject = cameraProxy;
		}

		/// <summary>
		/// Holds only successfully built features. A type whose proxy returned null, or that has no
		/// wrapper branch, is queried again on every call.
		/// </summary>
		private readonly Dictionary<CameraFeatureType, ICameraFeature> _featureCache = new Dictionary<CameraFeatureType, ICameraFeature>();

		#region Wraper和Livecycle方法

		/// <summary>
		/// The wrapped driver object. It is set once in the constructor, and every ICamera member
		/// below delegates to it.
		/// </summary>
		public ICameraProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
		}

		#endregion

		#region ICamera成员

        public CameraInformation CameraInfo
        {
            get
            {
                // Reverse lookup that turns the proxy's value back into the public
                // CameraInformation key.
                return Brimeto.Ssi.DriverCommon.MappingTable<CameraInformationMap, CameraInformation, CameraInformationProxy>.Map.MapValueToKey(ProxyObject.getCameraInfo());
            }
        }

	    public bool HasProperty(ImagingPropertyType type)
		{
            // The && short-circuits, so a type missing from the map returns false without asking
            // the proxy.
            return ImagingPropertyTypeMap.Map.HasValueForKey(type) && ProxyObject.hasProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
        }

	    /// <summary>
	    /// Same check as HasProperty; the generic type argument does not affect the lookup.
	    /// </summary>
	    public bool HasProperty2<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty
	    {
            return ImagingPropertyTypeMap.Map.HasValueForKey(type) && ProxyObject.hasProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
        }

	    /// <summary>
	    /// Returns null for unmapped types. It also returns null when the proxy reports a property
	    /// type other than CameraID or Orientation, even if hasProperty was true for it.
	    /// </summary>
	    public IImagingProperty GetProperty(ImagingPropertyType type)
	    {
            if (!ImagingPropertyTypeMap.Map.HasValueForKey(type)) { return null; }
            var imagingProperty = ProxyObject.getProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
	        // Branches on the type the proxy object reports, not on the requested type, and then
	        // casts with the matching static accessor.
	        switch (imagingProperty.getImagingPropertyType())
	        {
                case ImagingPropertyTypeProxy.IPT_CameraID:
	                return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(imagingProperty));
                case ImagingPropertyTypeProxy.IPT_Orientation:
	                return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(imagingProperty));
	        }
	        return null;
	    }

	    public TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type)	where TImagingProperty:class, IImagingProperty
	    {
            if (!ImagingPropertyTypeMap.Map.HasValueForKey(type)) { return null; }
            var imagingProperty = ProxyObject.getProperty(ImagingPropertyTypeMap.Map.MapKeyToValue(type));
            switch (imagingProperty.getImagingPropertyType())
            {
                case ImagingPropertyTypeProxy.IPT_CameraID:
                    // `as` gives null when TImagingProperty is not the class built here. For
                    // example, asking for an Orientation type on a CameraID result returns null
                    // rather than throwing.
                    return new CameraIdProperty(IImagingPropertyProxy.getCameraImagePropertyCameraId(imagingProperty)) as TImagingProperty;
                case ImagingPropertyTypeProxy.IPT_Orientation:
                    return new OrientationProperty(IImagingPropertyProxy.getCameraImagePropertyOrientation(imagingProperty)) as TImagingProperty;
            }
            return null;
        }

        /// <summary>
        /// Unlike HasProperty, this does not check HasValueForKey first, so the result for an
        /// unmapped type depends on MapKeyToValue.
        /// </summary>
        public bool HasFeature(CameraFeatureType type)
		{
		    return ProxyObject.hasFeature(CameraFeatureTypeMap.Map.MapKeyToValue(type));
		}

	    /// <summary>
	    /// Delegates to HasFeature by passing the typed key as the plain CameraFeatureType.
	    /// </summary>
	    public bool HasFeature2<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature
	    {
	        return HasFeature(type);
	    }

	    /// <summary>
	    /// A cache hit returns the stored instance without touching the proxy. On a miss, the proxy
	    /// feature is fetched and wrapped according to the requested type.
	    /// </summary>
	    public ICameraFeature GetFeature(CameraFeatureType type)
	    {
            if (_featureCache.ContainsKey(type))
            {
                return _featureCache[type];
            }
            var tempFeature = ProxyObject.getFeature(CameraFeatureTypeMap.Map.MapKeyToValue(type));

	        ICameraFeature feature = null;
	        if (tempFeature != null)
	        {
                if (type == CameraFeatureType.Video)
                {
                    // The video and panorama wrappers also receive _sensor, while the image
                    // wrapper gets only the proxy.
                    feature = new VideoCameraFeature(_sensor, ICameraFeatureProxy.getCameraFeatureVideo(tempFeature));
                }
                else if (type == CameraFeatureType.Image)
	            {
	                feature = new CameraFeatureImage(ICameraFeatureProxy.getCameraFeatureImage(tempFeature));
	            }
                else if (type == CameraFeatureType.Panoramic)
	            {
                    feature = new CameraFeaturePanorama(_sensor, ICameraFeatureProxy.getCameraFeaturePanorama(tempFeature));
                }
                // Caches only non-null results, so a later call can succeed once the proxy returns
                // a feature.
                if (feature != null)
                {
                    _featureCache[type] = feature;
                }
            }
            return feature;
        }

        public TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature
        {
            
            // The cast through object throws InvalidCastException if the returned feature is not a
            // TCameraFeature. A null result passes through as null.
            return (TCameraFeature)(object)GetFeature((CameraFeatureType)type);
        }
        #endregion
    }

	#endregion
}
