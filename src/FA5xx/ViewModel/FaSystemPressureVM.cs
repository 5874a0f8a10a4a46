/*
 * Exposes the system pressure register as a float beside a unit label. The label is fixed to bar
 * in the constructor and is never read from the sensor, and the value is passed through
 * unconverted.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;
using Sensor_Service_Software.Sensor;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaSystemPressureVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaSystemPressureVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
            PressureUnit = new RegisterUnit { Unit = "bar" };
        }

        public RegisterUnit PressureUnit { get; private set; }

        public float SystemPressure
        {
            get { return _faModbus.ReadFloat(FaModbus.SystemPressure); }
            set { _faModbus.WriteFloat(FaModbus.SystemPressure, value); RaisePropertyChanged("SystemPressure"); }
        }
    }
}
