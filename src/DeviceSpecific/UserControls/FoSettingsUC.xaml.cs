/*
 * Code-behind for the FO settings panel; it builds the panel's view model from the Modbus
 * connection.
 */
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for FoSettingsUC.xaml
    /// </summary>
    public partial class FoSettingsUC : UserControl
    {
        public FoSettingsUC(CsModbus modbus)
        {
            this.InitializeComponent();
            // Each new control gets its own FoSettingsVM, which wraps the modbus object passed in.
            this.DataContext = new FoSettingsVM(modbus);
        }
    }
}
