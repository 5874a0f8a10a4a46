/*
 * Builds the FA settings panel's view models. General settings take the raw CsModbus, while the
 * system pressure and one-point calibration settings share one FaModbus wrapper.
 */
using Sensor_Service_Software.FA5xx.Model;
using Sensor_Service_Software.FA5xx.ViewModel;
using MvvmFoundation.Wpf;
using Sensor_Service_Software.UserControls.ViewModel;
using FaModbusNs;
using ModbusLib;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    public class FaSettingsVM : ObservableObject
    {
        public FaSettingsVM(CsModbus modbus)
        {
            FaModbus faModbus = new FaModbus(modbus);
            // GeneralSettingsVM is given the CsModbus itself, not the FaModbus wrapper.
            this.GeneralSettingsData = new GeneralSettingsVM(modbus);
            SystemPressureData = new FaSystemPressureVM(faModbus);
            OnePointCalibrationSettingsData = new FaOnePointCalibrationSettingsVM(faModbus);
        }
        public GeneralSettingsVM GeneralSettingsData { get; set; }
        public FaSystemPressureVM SystemPressureData { get; set; }
        public FaOnePointCalibrationSettingsVM OnePointCalibrationSettingsData { get; set; }
    }
}
