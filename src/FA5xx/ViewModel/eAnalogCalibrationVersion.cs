/*
 * Three-way choice of analog calibration version: old, new or both.
 */
namespace Sensor_Service_Software.FA5xx.ViewModel
{
    public enum eAnalogCalibrationVersion
    {
        Old,
        New,
        Both
    }
}
