/*
 * Turns the one-point calibration enable register into a bool. Any nonzero value reads as true, so
 * 5 gives true, and a set writes exactly 1 or 0.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaOnePointCalibrationSettingsVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaOnePointCalibrationSettingsVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public bool OnePointCalibrationEnabled
        {
            get { return _faModbus.ReadUInt32(FaModbus.OnePointCalibrationEnabled) != 0; }
            set { _faModbus.WriteUInt32(FaModbus.OnePointCalibrationEnabled, value ? 1u : 0u); RaisePropertyChanged("OnePointCalibrationEnabled"); }
        }
    }
}
