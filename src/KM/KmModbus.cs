using ModbusLib;

namespace Sensor_Service_Software.KM
{
    /// <summary>
    /// The KM register addresses, read and written through the one connection.
    /// </summary>
    public class KmModbus
    {
        public const ushort FactoryOffset = 300, UserOffset = 302;

        private readonly CsModbus _modbus;

        public KmModbus(CsModbus modbus)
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
