// Stand-in for the maker's FA register library: the FA register addresses, read and written
// through the one connection.
using ModbusLib;

namespace FaModbusNs
{
    public class FaModbus
    {
        public const ushort FilterGrade = 100, Temperature = 102, CountR = 104, CountS = 106,
            CountM = 108, FrostPoint = 110, Humidity = 112, AmbientTemperature = 114,
            Calibration4mAOld = 116, Calibration20mAOld = 118, Calibration4mANew = 120,
            Calibration20mANew = 122, LowerBoundary = 124, UpperBoundary = 126, StandardOffset = 128,
            OnePointReference = 130, SystemPressure = 132, OnePointCalibrationEnabled = 134;

        private readonly CsModbus _modbus;

        public FaModbus(CsModbus modbus)
        {
            _modbus = modbus;
        }

        public float ReadFloat(ushort address)
        {
            return _modbus.ReadFloat(address);
        }

        public void WriteFloat(ushort address, float value)
        {
            _modbus.WriteFloat(address, value);
        }

        public uint ReadUInt32(ushort address)
        {
            return _modbus.ReadUInt32(address);
        }

        public void WriteUInt32(ushort address, uint value)
        {
            _modbus.WriteUInt32(address, value);
        }
    }
}
