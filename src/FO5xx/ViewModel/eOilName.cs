/*
 * Oil types whose display text is held in Description attributes; the explicit values 0 to 2 fix
 * their numeric form.
 */
using System.ComponentModel;

namespace Sensor_Service_Software.FO5xx.ViewModel
{
    public enum eOilName
    {
        [Description("Transformer")]
        Transformer = 0,
        [Description("Lubrication / Hydraulic")]
        Lubrication = 1,
        [Description("Custom")]
        Custom = 2
    }
}
