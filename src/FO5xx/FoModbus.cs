/*
 * Each method forwards its address and value to the shared CsModbus unchanged and adds no checks,
 * so any address can be passed, not only the constants below.
 */
using ModbusLib;

namespace Sensor_Service_Software.FO5xx
{
    /// <summary>
    /// The FO register addresses, read and written through the one connection.
    /// </summary>
    public class FoModbus
    {
        /// <summary>
        /// The addresses are spaced two apart because each 32-bit float or integer fills two 16-bit
        /// Modbus registers.
        /// </summary>
        public const ushort ReferenceValue = 200, ParameterA = 202, ParameterB = 204, OilName = 206;

        private readonly CsModbus _modbus;

        public FoModbus(CsModbus modbus)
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
