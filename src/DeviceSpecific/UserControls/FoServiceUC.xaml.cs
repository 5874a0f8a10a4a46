/*
 * Code-behind for the FO service panel; it builds the panel's view model from the Modbus
 * connection.
 */
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for FoServiceUC.xaml
    /// </summary>
    public partial class FoServiceUC : UserControl
    {
        public FoServiceUC(CsModbus modbus)
        {
            this.InitializeComponent();
            // Each new control gets its own FoServiceVM, which wraps the modbus object passed in.
            this.DataContext = new FoServiceVM(modbus);
        }
    }
}
