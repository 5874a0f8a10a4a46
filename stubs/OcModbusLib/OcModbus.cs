// Stand-in for the maker's OC register library: the OC register addresses, read and written
// through the one connection.
using ModbusLib;

namespace OcModbusLib
{
    public class OcModbus
    {
        public const ushort ReferenceValue = 400, AdjustmentFactor = 402;

        private readonly CsModbus _modbus;

        public OcModbus(CsModbus modbus)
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
    }
}
