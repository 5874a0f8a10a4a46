/*
 * Binds the FO reference value register to a float property: each get reads the sensor through
 * FoModbus, and each set writes it and then raises the change.
 */
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FO5xx.ViewModel
{
    public class FoCalibrationVM : ObservableObject
    {
        private readonly FoModbus _foModbus;

        public FoCalibrationVM(FoModbus foModbus)
        {
            _foModbus = foModbus;
        }

        public float ReferenceValue
        {
            get { return _foModbus.ReadFloat(FoModbus.ReferenceValue); }
            set { _foModbus.WriteFloat(FoModbus.ReferenceValue, value); RaisePropertyChanged("ReferenceValue"); }
        }
    }
}
