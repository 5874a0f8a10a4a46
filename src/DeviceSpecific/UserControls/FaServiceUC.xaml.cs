/*
 * Code-behind for the FA service panel; it builds the panel's view model from the Modbus
 * connection and the selected theme.
 */
using DevExpress.Xpf.Core;
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for FaServiceUC.xaml
    /// </summary>
    public partial class FaServiceUC : UserControl
    {
        public FaServiceUC(CsModbus modbus, Theme selectedTheme)
        {
            this.InitializeComponent();
            // Each new control gets its own FaServiceVM, which wraps the modbus object passed in.
            this.DataContext = new FaServiceVM(modbus, selectedTheme);
        }
    }
}
