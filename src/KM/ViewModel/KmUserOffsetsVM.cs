/*
 * Works like the factory offset page but for the user offset: the float is read and written
 * through KmModbus on each access, while the code signature is only the value handed in.
 */
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.KM.ViewModel
{
    public class KmUserOffsetsVM : ObservableObject
    {
        private readonly KmModbus _kmModbus;

        public KmUserOffsetsVM(KmModbus kmModbus, uint codeSignature)
        {
            _kmModbus = kmModbus;
            CodeSignature = codeSignature;
        }

        public uint CodeSignature { get; private set; }

        public float UserOffset
        {
            get { return _kmModbus.ReadFloat(KmModbus.UserOffset); }
            set { _kmModbus.WriteFloat(KmModbus.UserOffset, value); RaisePropertyChanged("UserOffset"); }
        }
    }
}
