/*
 * Presents the lower and upper auto-calibration boundaries as two float properties over their own
 * registers. Each get reads the sensor, and each set writes it and then raises the change for that
 * boundary only.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaAutoCalibrationBoundaryVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaAutoCalibrationBoundaryVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public float LowerBoundary
        {
            get { return _faModbus.ReadFloat(FaModbus.LowerBoundary); }
            set { _faModbus.WriteFloat(FaModbus.LowerBoundary, value); RaisePropertyChanged("LowerBoundary"); }
        }

        public float UpperBoundary
        {
            get { return _faModbus.ReadFloat(FaModbus.UpperBoundary); }
            set { _faModbus.WriteFloat(FaModbus.UpperBoundary, value); RaisePropertyChanged("UpperBoundary"); }
        }
    }
}
