/*
 * Builds the FO settings panel's view models: general settings over the raw connection and oil
 * selection over a FoModbus wrapper.
 */
using Sensor_Service_Software.FO5xx;
using Sensor_Service_Software.FO5xx.ViewModel;
using Sensor_Service_Software.UserControls.ViewModel;
using MvvmFoundation.Wpf;
using ModbusLib;

namespace Sensor_Service_Software.DeviceSpecific.ViewModel
{
    public class FoSettingsVM
    {
        public FoSettingsVM(CsModbus modbus)
        {
            FoModbus fModbus = new FoModbus(modbus);
            // GeneralSettingsVM takes the CsModbus directly, as in the FA and KM settings view
            // models.
            this.GeneralSettingsData = new GeneralSettingsVM(modbus);
            OilSelectionData = new FoOilSelectionVM(fModbus);
        }
        public GeneralSettingsVM GeneralSettingsData { get; set; }
        public FoOilSelectionVM OilSelectionData { get; set; }
    }
}
