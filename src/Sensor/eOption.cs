/*
 * Lists sensor options as distinct power-of-two values, so they can combine bitwise.
 */
namespace Sensor_Service_Software.Sensor
{
    public enum eOption
    {
        /// <summary>
        /// Zero means no option bit is set.
        /// </summary>
        None = 0,
        Analog = 1,
        Ethernet = 2,
        MBus = 4,
        Profinet = 8,
        Sdi = 16,
        Pressure = 32,
        AnalogAlarm = 64,
        Profibus = 128
    }
}
