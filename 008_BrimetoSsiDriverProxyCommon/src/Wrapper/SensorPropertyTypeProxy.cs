namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

public enum SensorPropertyTypeProxy {
  SPT_Firmware,
  SPT_FirmwareWarrantyDate,
  SPT_Name,
  SPT_Model,
  SPT_SerialNumber,
  SPT_InstalledMemory,
  SPT_FirmwareUpdateRecommended
}

}
