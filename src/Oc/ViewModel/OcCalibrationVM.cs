/*
 * Binds the OC reference value register to a float; no value is held here, so each get asks the
 * sensor and each set writes to it first.
 */
using OcModbusLib;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.Oc.ViewModel
{
    public class OcCalibrationVM : ObservableObject
    {
        private readonly OcModbus _ocModbus;

        public OcCalibrationVM(OcModbus ocModbus)
        {
            _ocModbus = ocModbus;
        }

        public float ReferenceValue
        {
            get { return _ocModbus.ReadFloat(OcModbus.ReferenceValue); }
            set { _ocModbus.WriteFloat(OcModbus.ReferenceValue, value); RaisePropertyChanged("ReferenceValue"); }
        }
    }
}
