// Stand-in for the maker's Modbus library and the sensor on the line: the sensor's holding
// registers are kept in memory. Each value takes two 16-bit registers, high word first.
using System;

namespace ModbusLib
{
    public class CsModbus
    {
        public const ushort CodeSignature = 0;
        public const ushort ModbusAddress = 2;

        private readonly ushort[] _registers = new ushort[ushort.MaxValue + 1];

        public uint ReadUInt32(ushort address)
        {
            return (uint)_registers[address] << 16 | _registers[address + 1];
        }

        public void WriteUInt32(ushort address, uint value)
        {
            _registers[address] = (ushort)(value >> 16);
            _registers[address + 1] = (ushort)value;
        }

        public float ReadFloat(ushort address)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(ReadUInt32(address)), 0);
        }

        public void WriteFloat(ushort address, float value)
        {
            WriteUInt32(address, BitConverter.ToUInt32(BitConverter.GetBytes(value), 0));
        }

        public uint ReadCodeSignature()
        {
            return ReadUInt32(CodeSignature);
        }
    }
}
