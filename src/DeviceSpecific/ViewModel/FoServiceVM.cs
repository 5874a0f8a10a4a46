/*
 * Builds the FO service panel's view models, with the calibration and oil parameter sections
 * sharing one FoModbus wrapper made from the connection.
 */
using Sensor_Service_Software.FO5xx;
using Sensor_Service_Software.FO5xx.ViewModel;
using ModbusLib;
using SensorData;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    /// <summary>
    /// Plain class with no change notification; its properties are set once in the constructor.
    /// </summary>
    public class FoServiceVM
    {
        public FoServiceVM(CsModbus modbus)
        {
            FoModbus fModbus = new FoModbus(modbus);
            this.CalibrationData = new FoCalibrationVM(fModbus);
            this.OilParameterData = new FoOilParameterVM(fModbus);
        }
        public FoOilParameterVM OilParameterData { get; set; }
        public FoCalibrationVM CalibrationData { get; set; }
    }
}
