/*
 * Code-behind for the FA settings panel; it builds the panel's view model from the Modbus
 * connection.
 */
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for FaSettingsUC.xaml
    /// </summary>
    public partial class FaSettingsUC : UserControl
    {
        public FaSettingsUC(CsModbus modbus)
        {
            this.InitializeComponent();
            // Each new control gets its own FaSettingsVM, which wraps the modbus object passed in.
            this.DataContext = new FaSettingsVM(modbus);
        }
    }
}
