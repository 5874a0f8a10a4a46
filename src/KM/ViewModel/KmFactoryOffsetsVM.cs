/*
 * Shows the factory offset register as a float and carries the code signature the page was built
 * with. The signature is stored once and never read from the sensor, so it stays fixed.
 */
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.KM.ViewModel
{
    public class KmFactoryOffsetsVM : ObservableObject
    {
        private readonly KmModbus _kmModbus;

        public KmFactoryOffsetsVM(KmModbus kmModbus, uint codeSignature)
        {
            _kmModbus = kmModbus;
            CodeSignature = codeSignature;
        }

        public uint CodeSignature { get; private set; }

        public float FactoryOffset
        {
            get { return _kmModbus.ReadFloat(KmModbus.FactoryOffset); }
            set { _kmModbus.WriteFloat(KmModbus.FactoryOffset, value); RaisePropertyChanged("FactoryOffset"); }
        }
    }
}
