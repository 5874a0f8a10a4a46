/*
 * Exposes the sensor's Modbus address as an unsigned property, going straight to CsModbus rather
 * than through a family register class; each get reads it and each set writes it.
 */
using ModbusLib;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.UserControls.ViewModel
{
    public class GeneralSettingsVM : ObservableObject
    {
        private readonly CsModbus _modbus;

        public GeneralSettingsVM(CsModbus modbus)
        {
            _modbus = modbus;
        }

        public uint ModbusAddress
        {
            get { return _modbus.ReadUInt32(CsModbus.ModbusAddress); }
            set { _modbus.WriteUInt32(CsModbus.ModbusAddress, value); RaisePropertyChanged("ModbusAddress"); }
        }
    }
}
