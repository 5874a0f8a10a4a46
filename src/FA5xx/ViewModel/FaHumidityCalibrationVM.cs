/*
 * Gathers humidity calibration points: Read snapshots six sensor registers into the current point,
 * and Add appends a copy of that point to the list and saves. The constructor loads the list and
 * the current point from the settings file, so a new page carries on with the points saved before.
 */
using System.Collections.ObjectModel;
using DevExpress.Xpf.Core;
using FaModbusNs;
using MvvmFoundation.Wpf;
using Sensor_Service_Software.FA5xx.Model;

namespace Sensor_Service_Software.FA5xx.ViewModel
{
    /// <summary>
    /// The added points and the current one are saved to CalPointSettings.json and loaded again.
    /// </summary>
    public class FaHumidityCalibrationVM : ObservableObject
    {
        private const string SettingsPath = "CalPointSettings.json";
        private readonly FaModbus _faModbus;
        private SensorCalibrationPoint _tempCalPoint;

        public FaHumidityCalibrationVM(FaModbus faModbus, Theme selectedTheme)
        {
            _faModbus = faModbus;
            SelectedTheme = selectedTheme;
            CalPointSettings settings = CalPointSettings.Load(SettingsPath);
            // A file without a list or point still yields empty ones here, so the bindings never
            // see null.
            CalPointList = settings.CalPointList ?? new ObservableCollection<SensorCalibrationPoint>();
            _tempCalPoint = settings.TempCalPoint ?? new SensorCalibrationPoint();
            ReadCommand = new RelayCommand(Read);
            AddCommand = new RelayCommand(Add);
        }

        public Theme SelectedTheme { get; private set; }
        public ObservableCollection<SensorCalibrationPoint> CalPointList { get; private set; }
        public RelayCommand ReadCommand { get; private set; }
        public RelayCommand AddCommand { get; private set; }

        public SensorCalibrationPoint TempCalPoint
        {
            get { return _tempCalPoint; }
            set { _tempCalPoint = value; RaisePropertyChanged("TempCalPoint"); }
        }

        private void Read()
        {
            // The arguments follow the constructor's order: temperature, then the R, S and M
            // counts, then frost point, then humidity.
            TempCalPoint = new SensorCalibrationPoint(_faModbus.ReadFloat(FaModbus.Temperature),
                _faModbus.ReadUInt32(FaModbus.CountR), _faModbus.ReadUInt32(FaModbus.CountS),
                _faModbus.ReadUInt32(FaModbus.CountM), _faModbus.ReadFloat(FaModbus.FrostPoint),
                _faModbus.ReadFloat(FaModbus.Humidity));
        }

        private void Add()
        {
            // A new point is built from the current one, so the list entry is a different object
            // from TempCalPoint.
            CalPointList.Add(new SensorCalibrationPoint(TempCalPoint));
            // The whole list is saved on each Add, together with the current point, so both come
            // back on the next load.
            new CalPointSettings { CalPointList = CalPointList, TempCalPoint = TempCalPoint }.Save(SettingsPath);
        }
    }
}
