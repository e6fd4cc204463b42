namespace Brimeto.Ssi.Interfaces.SensorProperties
{
    /// <summary>
    /// Reads the sensor's properties.
    /// </summary>
    public interface ISsiSensorProperties : ISsiInterface
    {
        bool HasProperty(SensorPropertyType sensorPropertyType);

        ISensorProperty GetProperty(SensorPropertyType sensorPropertyType);

        TSensorProperty GetProperty<TSensorProperty>(SensorPropertyType<TSensorProperty> sensorPropertyType) where TSensorProperty : class, ISensorProperty;

        TSensorProperty GetProperty<TSensorProperty>() where TSensorProperty : class, ISensorProperty;
    }
}
