/*
 * Holds no copy of the one-point reference: the getter reads the register each time, so the shown
 * value is whatever the register holds when read, and the setter raises the change after writing.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    /// <summary>
    /// Writing the reference value makes the sensor calibrate to it.
    /// </summary>
    public class FaOnePointCalibrationVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaOnePointCalibrationVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public float ReferenceValue
        {
            get { return _faModbus.ReadFloat(FaModbus.OnePointReference); }
            set { _faModbus.WriteFloat(FaModbus.OnePointReference, value); RaisePropertyChanged("ReferenceValue"); }
        }
    }
}
