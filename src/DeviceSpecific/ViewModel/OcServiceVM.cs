/*
 * Builds the OC service panel's view models from one connection. Analog output calibration reuses
 * the FA view model over a FaModbus wrapper, while both OC calibration sections share one OcModbus
 * wrapper.
 */
using Sensor_Service_Software.FA5xx.ViewModel;
using Sensor_Service_Software.Oc.ViewModel;
using Sensor_Service_Software.UserControls.ViewModel;
using FaModbusNs;
using OcModbusLib;
using ModbusLib;
using DevExpress.Xpf.Core;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    public class OcServiceVM
    {
        public OcServiceVM(CsModbus modbus)
        {
            FaModbus faModbus = new FaModbus(modbus);
            // The FaModbus and OcModbus wrappers here both sit over the same CsModbus.
            this.AnalogOutputCalibrationData = new FaAnalogOutputCalibrationVM(faModbus);

            OcModbus ocModbus = new OcModbus(modbus);
            OcCalibrationData = new OcCalibrationVM(ocModbus);
            // Uses the same ocModbus instance as OcCalibrationData.
            this.OcCalibrationAdjustmentData = new OcCalibrationAdjustmentVM(ocModbus);
        }

        public FaAnalogOutputCalibrationVM AnalogOutputCalibrationData { get; set; }
        public OcCalibrationVM OcCalibrationData { get; set; }
        public OcCalibrationAdjustmentVM OcCalibrationAdjustmentData { get; set; }
    }
}
