/*
 * Exposes the OC calibration adjustment factor as a float that is read from the sensor through
 * OcModbus on every get and written on every set before the change is raised.
 */
using OcModbusLib;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.Oc.ViewModel
{
    public class OcCalibrationAdjustmentVM : ObservableObject
    {
        private readonly OcModbus _ocModbus;

        public OcCalibrationAdjustmentVM(OcModbus ocModbus)
        {
            _ocModbus = ocModbus;
        }

        public float AdjustmentFactor
        {
            get { return _ocModbus.ReadFloat(OcModbus.AdjustmentFactor); }
            set { _ocModbus.WriteFloat(OcModbus.AdjustmentFactor, value); RaisePropertyChanged("AdjustmentFactor"); }
        }
    }
}
