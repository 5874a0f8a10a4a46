/*
 * Theme choices with fixed values: Light is 0, Dark is 1 and System is 2.
 */
namespace Sensor_Service_Software.Model
{
    public enum eTheme
    {
        Light = 0,
        Dark = 1,
        System = 2
    }
}
