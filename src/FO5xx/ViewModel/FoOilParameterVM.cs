/*
 * Exposes the two oil parameters as float properties, each backed by its own FoModbus register.
 * Gets read the sensor every time; sets write it and then raise a change for that parameter only,
 * so setting one leaves the other's binding untouched.
 */
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FO5xx.ViewModel
{
    /// <summary>
    /// Parameters A and B are the oil's saturation coefficients.
    /// </summary>
    public class FoOilParameterVM : ObservableObject
    {
        private readonly FoModbus _foModbus;

        public FoOilParameterVM(FoModbus foModbus)
        {
            _foModbus = foModbus;
        }

        public float ParameterA
        {
            get { return _foModbus.ReadFloat(FoModbus.ParameterA); }
            set { _foModbus.WriteFloat(FoModbus.ParameterA, value); RaisePropertyChanged("ParameterA"); }
        }

        public float ParameterB
        {
            get { return _foModbus.ReadFloat(FoModbus.ParameterB); }
            set { _foModbus.WriteFloat(FoModbus.ParameterB, value); RaisePropertyChanged("ParameterB"); }
        }
    }
}
