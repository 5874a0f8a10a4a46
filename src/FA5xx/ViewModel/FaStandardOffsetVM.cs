/*
 * Exposes the standard offset register as a float; every get reads the sensor, and every set
 * writes it first and then raises the change.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaStandardOffsetVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaStandardOffsetVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public float StandardOffset
        {
            get { return _faModbus.ReadFloat(FaModbus.StandardOffset); }
            set { _faModbus.WriteFloat(FaModbus.StandardOffset, value); RaisePropertyChanged("StandardOffset"); }
        }
    }
}
