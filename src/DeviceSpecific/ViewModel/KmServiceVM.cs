/*
 * Chooses which service sections to build from the device's code signature. A signature that
 * differs from the one SensorType returns for eType.KM gets only the factory offsets section, over
 * a KmModbus wrapper. The KM signature itself gets the same seven FA sections that FaServiceVM
 * builds, over one shared FaModbus wrapper. Properties for the branch not taken stay null, so
 * bound views must tolerate unset sections.
 */
using DevExpress.Xpf.Core;
using FaModbusNs;
using Sensor_Service_Software.FA5xx.Model;
using Sensor_Service_Software.FA5xx.ViewModel;
using Sensor_Service_Software.KM;
using Sensor_Service_Software.KM.ViewModel;
using Sensor_Service_Software.UserControls.ViewModel;
using MvvmFoundation.Wpf;
using ModbusLib;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    class KmServiceVM
    {
        public KmServiceVM(CsModbus modbus, uint codeSignature, Theme selectedTheme)
        {
            // For example, when codeSignature equals the KM signature the else branch runs and
            // FactoryOffsetsData stays null; any other value leaves all seven FA properties null.
            if(codeSignature != SensorData.SensorType.GetCodeSignature(SensorData.eType.KM))
            {
                KmModbus kmModbus = new KmModbus(modbus);
                // The signature is also handed to the offsets view model.
                FactoryOffsetsData = new KmFactoryOffsetsVM(kmModbus, codeSignature);
            }
            else
            {
                FaModbus faModbus = new FaModbus(modbus);
                FilterGradeData = new FaFilterGradeVM(faModbus);
                HumidityCalibrationData = new FaHumidityCalibrationVM(faModbus, selectedTheme);
                AmbientTemperatureData = new FaAmbientTemperatureVM(faModbus);
                AnalogOutputCalibrationData = new FaAnalogOutputCalibrationVM(faModbus);
                FaAutoCalibrationBoundaryData = new FaAutoCalibrationBoundaryVM(faModbus);
                FaStandardOffsetData = new FaStandardOffsetVM(faModbus);
                FaOnePointCalibrationData = new FaOnePointCalibrationVM(faModbus);
            }
        }

        /// <summary>
        /// Set only when codeSignature differs from the KM signature.
        /// </summary>
        public KmFactoryOffsetsVM FactoryOffsetsData { get; set; }
        /// <summary>
        /// This property and the six that follow are set only when codeSignature equals the KM
        /// signature.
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
