/*
 * Exposes the 4 mA and 20 mA analog output calibration values, with a version switch that picks
 * which register pair Read and Write use. Nothing is cached, so each get goes to the sensor and,
 * after the version changes, the next get reads from the other pair. The version starts as New, so
 * until it is set only the new registers are touched.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    /// <summary>
    /// The version decides the registers: a write goes to the old ones, the new ones or both, a
    /// read comes from the old ones for Old and else from the new ones.
    /// </summary>
    public class FaAnalogOutputCalibrationVM : ObservableObject
    {
        private readonly FaModbus _faModbus;
        private eAnalogCalibrationVersion _calibrationVersion = eAnalogCalibrationVersion.New;

        public FaAnalogOutputCalibrationVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public eAnalogCalibrationVersion CalibrationVersion
        {
            get { return _calibrationVersion; }
            set
            {
                _calibrationVersion = value;
                RaisePropertyChanged("CalibrationVersion");
                // Both values are announced because their getters now read other registers;
                // without this the view would keep showing numbers from the previous version.
                RaisePropertyChanged("Calibration4mA");
                RaisePropertyChanged("Calibration20mA");
            }
        }

        public float Calibration4mA
        {
            get { return Read(FaModbus.Calibration4mAOld, FaModbus.Calibration4mANew); }
            set { Write(FaModbus.Calibration4mAOld, FaModbus.Calibration4mANew, value); RaisePropertyChanged("Calibration4mA"); }
        }

        public float Calibration20mA
        {
            get { return Read(FaModbus.Calibration20mAOld, FaModbus.Calibration20mANew); }
            set { Write(FaModbus.Calibration20mAOld, FaModbus.Calibration20mANew, value); RaisePropertyChanged("Calibration20mA"); }
        }

        private float Read(ushort oldAddress, ushort newAddress)
        {
            return _faModbus.ReadFloat(_calibrationVersion == eAnalogCalibrationVersion.Old ? oldAddress : newAddress);
        }

        private void Write(ushort oldAddress, ushort newAddress, float value)
        {
            // Any version other than New writes the old register, and any other than Old writes
            // the new one. For example, with Both, setting Calibration20mA to 20 writes 20 to
            // Calibration20mAOld and Calibration20mANew, while a get still reads only the new one.
            if (_calibrationVersion != eAnalogCalibrationVersion.New)
            {
                _faModbus.WriteFloat(oldAddress, value);
            }
            if (_calibrationVersion != eAnalogCalibrationVersion.Old)
            {
                _faModbus.WriteFloat(newAddress, value);
            }
        }
    }
}
