/*
 * Code-behind for the KM service panel; it passes the connection, the code signature and the theme
 * to its view model.
 */
using DevExpress.Xpf.Core;
using Sensor_Service_Software.DeviceSpecific.ViewModel;
using ModbusLib;
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.DeviceSpecific.UserControls
{
    /// <summary>
    /// Interaction logic for KmServiceUC.xaml
    /// </summary>
    public partial class KmServiceUC : UserControl
    {
        public KmServiceUC(CsModbus modbus, uint codeSignature, Theme selectedTheme)
        {
            this.InitializeComponent();
            // The code signature decides which sections KmServiceVM fills, so it must be the
            // connected device's signature.
            this.DataContext = new KmServiceVM(modbus, codeSignature, selectedTheme);
        }
    }
}
