/*
 * Builds the KM settings panel's view models. General settings are always created from the raw
 * connection. The code signature then picks either the KM user offsets or the FA system pressure
 * and one-point calibration settings, and the properties of the branch not taken stay null.
 */
using FaModbusNs;
using Sensor_Service_Software.FA5xx.Model;
using Sensor_Service_Software.FA5xx.ViewModel;
using Sensor_Service_Software.KM;
using Sensor_Service_Software.KM.ViewModel;
using Sensor_Service_Software.UserControls.ViewModel;
using MvvmFoundation.Wpf;
using ModbusLib;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    public class KmSettingsVM
    {
        public KmSettingsVM(CsModbus modbus, uint codeSignature)
        {
            this.GeneralSettingsData = new GeneralSettingsVM(modbus);

            // This is the same test as in KmServiceVM: only the exact KM signature takes the FA
            // branch.
            if (codeSignature != SensorData.SensorType.GetCodeSignature(SensorData.eType.KM))
            {
                KmModbus kmModbus = new KmModbus(modbus);
                this.UserOffsetsData = new KmUserOffsetsVM(kmModbus, codeSignature);
            }
            else
            {
                FaModbus faModbus = new FaModbus(modbus);
                SystemPressureData = new FaSystemPressureVM(faModbus);
                OnePointCalibrationSettingsData = new FaOnePointCalibrationSettingsVM(faModbus);
            }
        }
        public GeneralSettingsVM GeneralSettingsData { get; set; }
        /// <summary>
        /// Null when codeSignature is the KM signature; the two FA properties below are null in the
        /// other case.
        /// </summary>
        public KmUserOffsetsVM UserOffsetsData { get; set; }
        public FaSystemPressureVM SystemPressureData { get; set; }
        public FaOnePointCalibrationSettingsVM OnePointCalibrationSettingsData { get; set; }
    }
}
