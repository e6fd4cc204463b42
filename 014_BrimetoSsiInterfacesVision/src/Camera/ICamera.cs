using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// A camera with its own image properties.
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Identification of the camera
        /// </summary>
        CameraInformation CameraInfo { get; }

        /// <summary>
        /// Checks if an image property is supported
        /// </summary>
        /// <param name="type">property type</param>
        /// <returns>true if the property is supported</returns>
        bool HasProperty(ImagingPropertyType type);

        /// <summary>
        /// Gets the property based on a given type
        /// </summary>
        /// <param name="type">property type</param>
        /// <returns>property of the given type</returns>
        /// <exception cref="ArgumentException">Thrown when the property is not supported for the current camera</exception>
        IImagingProperty GetProperty(ImagingPropertyType type);

        /// <summary>
        /// Gets the property based on a given type
        /// </summary>
        /// <param name="type">property type</param>
        /// <returns>property of the given type</returns>
        /// <exception cref="ArgumentException">Thrown when the property is not supported for the current camera</exception>
        TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type)
            where TImagingProperty : class, IImagingProperty;


        /// <summary>
        /// Checks if a feature is supported
        /// </summary>
        /// <param name="type">feature type</param>
        /// <returns>true if the feature is supported</returns>
        bool HasFeature(CameraFeatureType type);

        /// <summary>
        /// Gets the feature based on a given type
        /// </summary>
        /// <param name="type">feature type</param>
        /// <returns>feature of the given type</returns>
        /// <exception cref="ArgumentException">Thrown when the feature is not supported for the current camera</exception>
        ICameraFeature GetFeature(CameraFeatureType type);

        /// <summary>
        /// Gets the feature based on a given type
        /// </summary>
        /// <param name="type">feature type</param>
        /// <returns>feature of the given type</returns>
        /// <exception cref="ArgumentException">Thrown when the feature is not supported for the current camera</exception>
        TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature;
    }
}
