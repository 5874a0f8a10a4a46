/*
 * Builds the window's content once at startup. One CsModbus is created, the sensor's code
 * signature is read from it, and the signature is compared with each type's entry in SensorType to
 * pick the pages. Every page receives the same connection object.
 */
using System.Windows;
using DevExpress.Xpf.Core;
using ModbusLib;
using Sensor_Service_Software.DeviceSpecific.UserControls;
using Sensor_Service_Software.Model;
using SensorData;

namespace Sensor_Service_Software
{
    /// <summary>
    /// Opens the connection, reads the sensor's code signature and shows that family's pages.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // This must run first, since it creates the ServiceTab and SettingsTab elements that
            // are set below.
            this.InitializeComponent();
            CsModbus modbus = new CsModbus();
            uint codeSignature = modbus.ReadCodeSignature();
            Theme selectedTheme = new Theme(eTheme.Light.ToString());
            if (codeSignature == SensorType.GetCodeSignature(eType.FA))
            {
                ServiceTab.Content = new FaServiceUC(modbus, selectedTheme);
                SettingsTab.Content = new FaSettingsUC(modbus);
            }
            else if (codeSignature == SensorType.GetCodeSignature(eType.FO))
            {
                ServiceTab.Content = new FoServiceUC(modbus);
                SettingsTab.Content = new FoSettingsUC(modbus);
            }
            else if (codeSignature == SensorType.GetCodeSignature(eType.OC))
            {
                // OC has no settings page.
                ServiceTab.Content = new OcServiceUC(modbus);
            }
            else
            {
                // This branch is reached for KM and for any signature that matches no listed type;
                // the signature is passed on so these pages can choose their content from it.
                ServiceTab.Content = new KmServiceUC(modbus, codeSignature, selectedTheme);
                SettingsTab.Content = new KmSettingsUC(modbus, codeSignature);
            }
        }
    }
}
