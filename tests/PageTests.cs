/*
 * Tests the page view models against an in-memory CsModbus. Most tests set values through the
 * pages, then build fresh pages on the same connection and check that the values come back, which
 * shows the values live in the registers rather than in the view models. Other tests check which
 * sub-pages a code signature produces, how the analog calibration version routes reads and writes,
 * and that humidity points round-trip through their file.
 */
using System.IO;
using DevExpress.Xpf.Core;
using FaModbusNs;
using ModbusLib;
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using Sensor_Service_Software.FA5xx.ViewModel;
using Sensor_Service_Software.FO5xx.ViewModel;
using SensorData;
using Xunit;

// The service pages load and save CalPointSettings.json, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sensor_Service_Software.Tests
{
    public class PageTests
    {
        /// <summary>
        /// xUnit makes a new PageTests for each test, so every test gets its own register bank and
        /// none sees another's writes.
        /// </summary>
        private readonly CsModbus _modbus = new CsModbus();
        private readonly Theme _theme = new Theme("Light");

        [Fact]
        public void FaServicePagesWriteToTheSensor()
        {
            FaServiceVM vm = new FaServiceVM(_modbus, _theme);
            vm.FilterGradeData.FilterGrade = 3;
            vm.AmbientTemperatureData.AmbientTemperature = 21;
            vm.AnalogOutputCalibrationData.Calibration4mA = 4;
            vm.FaAutoCalibrationBoundaryData.LowerBoundary = -60;
            vm.FaAutoCalibrationBoundaryData.UpperBoundary = 60;
            vm.FaStandardOffsetData.StandardOffset = 5;
            vm.FaOnePointCalibrationData.ReferenceValue = -40;

            // Fresh view models on the same connection hold no earlier state, so the values below
            // can only come from the registers.
            vm = new FaServiceVM(_modbus, _theme);
            Assert.Equal(new object[] { 3u, 21f, 4f, -60f, 60f, 5f, -40f }, new object[]
            {
                vm.FilterGradeData.FilterGrade, vm.AmbientTemperatureData.AmbientTemperature,
                vm.AnalogOutputCalibrationData.Calibration4mA, vm.FaAutoCalibrationBoundaryData.LowerBoundary,
                vm.FaAutoCalibrationBoundaryData.UpperBoundary, vm.FaStandardOffsetData.StandardOffset,
                vm.FaOnePointCalibrationData.ReferenceValue
            });
        }

        [Fact]
        public void HumidityCalibrationReadsAddsAndSavesPoints()
        {
            // This removes points saved by an earlier run; otherwise the loaded list would not be
            // empty.
            File.Delete("CalPointSettings.json");
            _modbus.WriteFloat(FaModbus.Temperature, 23);
            _modbus.WriteUInt32(FaModbus.CountR, 1);
            _modbus.WriteUInt32(FaModbus.CountS, 2);
            _modbus.WriteUInt32(FaModbus.CountM, 3);
            _modbus.WriteFloat(FaModbus.FrostPoint, -20);
            _modbus.WriteFloat(FaModbus.Humidity, 45);
            FaHumidityCalibrationVM vm = new FaServiceVM(_modbus, _theme).HumidityCalibrationData;
            Assert.Empty(vm.CalPointList);
            // Read fills the current point from the six registers written above; Add then copies
            // it into the list and saves the file.
            vm.ReadCommand.Execute(null);
            vm.AddCommand.Execute(null);
            // Assert.Single returns the only entry, which must be a different object from the
            // current point.
            Assert.NotSame(vm.TempCalPoint, Assert.Single(vm.CalPointList));

            // A new page loads the file again, so finding the point here proves that Add saved it.
            var saved = Assert.Single(new FaServiceVM(_modbus, _theme).HumidityCalibrationData.CalPointList);
            // Boxed values compare by type as well as value, so each expected literal has its
            // property's type; a boxed 45f would not equal a boxed 45.0.
            Assert.Equal(new object[] { 23f, 1u, 2u, 3u, -20f, 45.0 },
                new object[] { saved.Temp, saved.CntR, saved.CntS, saved.CntM, saved.FrostP, saved.RelHum });
        }

        [Fact]
        public void AnalogCalibrationVersionChoosesTheRegisters()
        {
            FaAnalogOutputCalibrationVM vm = new FaServiceVM(_modbus, _theme).AnalogOutputCalibrationData;
            vm.CalibrationVersion = eAnalogCalibrationVersion.Old;
            // With Old, the write reaches only the old 4 mA register, and the get reads it back as
            // 4.
            vm.Calibration4mA = 4;
            Assert.Equal(4, vm.Calibration4mA);
            vm.CalibrationVersion = eAnalogCalibrationVersion.Both;
            // With Both, 20 goes to both 20 mA registers, while a 4 mA get reads the new register,
            // which is never written here, hence 0.
            vm.Calibration20mA = 20;
            Assert.Equal(0, vm.Calibration4mA);
            // Read straight from the connection, the old 4 mA register holds 4, the new 4 mA
            // register holds 0, and both 20 mA registers hold 20.
            Assert.Equal(new[] { 4f, 0, 20, 20 }, new[]
            {
                _modbus.ReadFloat(FaModbus.Calibration4mAOld), _modbus.ReadFloat(FaModbus.Calibration4mANew),
                _modbus.ReadFloat(FaModbus.Calibration20mAOld), _modbus.ReadFloat(FaModbus.Calibration20mANew)
            });
        }

        [Fact]
        public void FaSettingsPagesWriteToTheSensor()
        {
            FaSettingsVM vm = new FaSettingsVM(_modbus);
            vm.GeneralSettingsData.ModbusAddress = 17;
            vm.SystemPressureData.SystemPressure = 6;
            vm.OnePointCalibrationSettingsData.OnePointCalibrationEnabled = true;

            vm = new FaSettingsVM(_modbus);
            Assert.Equal(17u, vm.GeneralSettingsData.ModbusAddress);
            Assert.Equal(6, vm.SystemPressureData.SystemPressure);
            Assert.True(vm.OnePointCalibrationSettingsData.OnePointCalibrationEnabled);
        }

        [Fact]
        public void FoPagesWriteToTheSensor()
        {
            FoServiceVM service = new FoServiceVM(_modbus);
            service.CalibrationData.ReferenceValue = 2;
            service.OilParameterData.ParameterA = -7;
            service.OilParameterData.ParameterB = 1500;
            // The oil name is written on one settings page and then checked on a second, new one.
            new FoSettingsVM(_modbus).OilSelectionData.OilName = eOilName.Custom;

            service = new FoServiceVM(_modbus);
            FoOilSelectionVM oil = new FoSettingsVM(_modbus).OilSelectionData;
            Assert.Equal(new object[] { 2f, -7f, 1500f, eOilName.Custom, "Lubrication / Hydraulic" }, new object[]
            {
                service.CalibrationData.ReferenceValue, service.OilParameterData.ParameterA,
                service.OilParameterData.ParameterB, oil.OilName, oil.OilNames[eOilName.Lubrication]
            });
        }

        [Fact]
        public void KmSignatureGetsTheFaPages()
        {
            uint km = SensorType.GetCodeSignature(eType.KM);
            KmServiceVM service = new KmServiceVM(_modbus, km, _theme);
            KmSettingsVM settings = new KmSettingsVM(_modbus, km);
            // MainWindow sends a KM sensor to the KM pages, and for that signature they carry
            // one-point calibration data instead of offset data.
            Assert.Null(service.FactoryOffsetsData);
            Assert.NotNull(service.FaOnePointCalibrationData);
            Assert.Null(settings.UserOffsetsData);
            Assert.NotNull(settings.OnePointCalibrationSettingsData);
        }

        [Fact]
        public void OtherSignatureGetsTheOffsetPages()
        {
            // 7 matches none of the SensorType signatures, so the offset pages are built and the
            // one-point ones are left null.
            KmServiceVM service = new KmServiceVM(_modbus, 7, _theme);
            KmSettingsVM settings = new KmSettingsVM(_modbus, 7);
            Assert.Null(service.FaOnePointCalibrationData);
            Assert.Null(settings.OnePointCalibrationSettingsData);
            service.FactoryOffsetsData.FactoryOffset = 1;
            settings.UserOffsetsData.UserOffset = 2;

            service = new KmServiceVM(_modbus, 7, _theme);
            settings = new KmSettingsVM(_modbus, 7);
            // The code signatures come back as given to the constructors, and the offsets come
            // back from the registers.
            Assert.Equal(new object[] { 7u, 1f, 7u, 2f }, new object[]
            {
                service.FactoryOffsetsData.CodeSignature, service.FactoryOffsetsData.FactoryOffset,
                settings.UserOffsetsData.CodeSignature, settings.UserOffsetsData.UserOffset
            });
        }

        [Fact]
        public void OcPagesWriteToTheSensor()
        {
            // This is the same round trip for the two OC pages, each on its own register.
            OcServiceVM vm = new OcServiceVM(_modbus);
            vm.OcCalibrationData.ReferenceValue = 3;
            vm.OcCalibrationAdjustmentData.AdjustmentFactor = 2;

            vm = new OcServiceVM(_modbus);
            Assert.Equal(3, vm.OcCalibrationData.ReferenceValue);
            Assert.Equal(2, vm.OcCalibrationAdjustmentData.AdjustmentFactor);
        }
    }
}
