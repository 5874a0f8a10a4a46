/*
 * Code-behind for the OC service panel; it builds the panel's view model from the Modbus
 * connection.
 */
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using SensorData;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for OcServiceUC.xaml
    /// </summary>
    public partial class OcServiceUC : UserControl
    {
        public OcServiceUC(CsModbus modbus)
        {
            this.InitializeComponent();
            // Each new control gets its own OcServiceVM, which wraps the modbus object passed in.
            this.DataContext = new OcServiceVM(modbus);
        }
    }
}
