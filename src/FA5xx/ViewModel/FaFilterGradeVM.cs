/*
 * Maps the filter grade register to an unsigned property that is read from the sensor on each get
 * and written on each set before the change is raised.
 */
using FaModbusNs;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public class FaFilterGradeVM : ObservableObject
    {
        private readonly FaModbus _faModbus;

        public FaFilterGradeVM(FaModbus faModbus)
        {
            _faModbus = faModbus;
        }

        public uint FilterGrade
        {
            get { return _faModbus.ReadUInt32(FaModbus.FilterGrade); }
            set { _faModbus.WriteUInt32(FaModbus.FilterGrade, value); RaisePropertyChanged("FilterGrade"); }
        }
    }
}
