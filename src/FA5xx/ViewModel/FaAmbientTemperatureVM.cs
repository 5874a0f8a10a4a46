/*
 * Binds the sensor's ambient temperature register to a float property: every get reads the device
 * afresh, and a set writes the register before raising the change, so no value is cached here.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaAmbientTemperatureVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaAmbientTemperatureVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public float AmbientTemperature
        {
            get { return _faModbus.ReadFloat(FaModbus.AmbientTemperature); }
            set { _faModbus.WriteFloat(FaModbus.AmbientTemperature, value); RaisePropertyChanged("AmbientTemperature"); }
        }
    }
}
