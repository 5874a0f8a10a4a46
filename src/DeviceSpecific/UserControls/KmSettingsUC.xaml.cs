/*
 * Code-behind for the KM settings panel; it passes the connection and the code signature to its
 * view model.
 */
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for KmSettingsUC.xaml
    /// </summary>
    public partial class KmSettingsUC : UserControl
    {
        public KmSettingsUC(CsModbus modbus, uint codeSignature)
        {
            this.InitializeComponent();
            // KmSettingsVM uses codeSignature to choose between the KM and FA sections.
            this.DataContext = new KmSettingsVM(modbus, codeSignature);
        }
    }
}
