// Stand-in for the maker's sensor-type table: one code signature per sensor type.
namespace SensorData
{
    public enum eType
    {
        FA,
        FO,
        KM,
        OC
    }

    public static class SensorType
    {
        public static uint GetCodeSignature(eType type)
        {
            return 0x5A00 + (uint)type;
        }
    }
}
