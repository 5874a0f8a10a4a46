/*
 * Groups the view models for the FA service panel. One FaModbus wrapper is created from the
 * connection and passed to all seven section view models, and the XAML binds to each section
 * through the properties below.
 */
using DevExpress.Xpf.Core;
using FaModbusNs;
using Sensor_Service_Software.FA5xx.Model;
using Sensor_Service_Software.FA5xx.ViewModel;
using MvvmFoundation.Wpf;
using ModbusLib;
using SensorData;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    public class FaServiceVM : ObservableObject
    {
        public FaServiceVM(CsModbus modbus, Theme selectedTheme)
        {
            // A single wrapper instance means every section sends its requests through the same
            // FaModbus object.
            FaModbus faModbus = new FaModbus(modbus);
            this.FilterGradeData = new FaFilterGradeVM(faModbus);
            // The humidity calibration section is the only one that receives the theme.
            HumidityCalibrationData = new FaHumidityCalibrationVM(faModbus, selectedTheme);
            AmbientTemperatureData = new FaAmbientTemperatureVM(faModbus);
            AnalogOutputCalibrationData = new FaAnalogOutputCalibrationVM(faModbus);
            FaAutoCalibrationBoundaryData = new FaAutoCalibrationBoundaryVM(faModbus);
            FaStandardOffsetData = new FaStandardOffsetVM(faModbus);
            FaOnePointCalibrationData = new FaOnePointCalibrationVM(faModbus);
        }
        /// <summary>
        /// These are assigned only in the constructor, and their setters raise no change
        /// notification.
        /// </summary>
        public FaFilterGradeVM FilterGradeData { get; set; }
        public FaHumidityCalibrationVM HumidityCalibrationData { get; set; }
        public FaAmbientTemperatureVM AmbientTemperatureData { get; set; }
        public FaAnalogOutputCalibrationVM AnalogOutputCalibrationData { get; set; }
        public FaAutoCalibrationBoundaryVM FaAutoCalibrationBoundaryData { get; set; }
        public FaStandardOffsetVM FaStandardOffsetData { get; set; }
        public FaOnePointCalibrationVM FaOnePointCalibrationData { get; set; }
    }
}
