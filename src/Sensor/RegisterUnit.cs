/*
 * A plain holder for a unit label; no conversion is done with it.
 */
namespace Sensor_Service_Software.Sensor
{
    public class RegisterUnit
    {
        public string Unit { get; set; }
    }
}
