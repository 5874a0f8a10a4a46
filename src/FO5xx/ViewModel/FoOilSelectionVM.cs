/*
 * Lets a view choose the oil held by an FO sensor: the constructor maps each eOilName value to its
 * Description text, and OilName reads or writes the sensor's register on every access, holding no
 * copy.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MvvmFoundation.Wpf;

namespace Sensor_Service_Software.FO5xx.ViewModel
{
    public class FoOilSelectionVM : ObservableObject
    {
        private readonly FoModbus _foModbus;

        public FoOilSelectionVM(FoModbus foModbus)
        {
            _foModbus = foModbus;
            OilNames = new Dictionary<eOilName, string>();
            foreach (FieldInfo field in typeof(eOilName).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Each enum member needs a Description attribute and a distinct value, or
                // construction throws.
                OilNames.Add((eOilName)field.GetValue(null), field.GetCustomAttribute<DescriptionAttribute>().Description);
            }
        }

        /// <summary>
        /// Each oil with its readable label, for the view's list.
        /// </summary>
        public Dictionary<eOilName, string> OilNames { get; private set; }

        /// <summary>
        /// The sensor keeps the oil as its number.
        /// </summary>
        public eOilName OilName
        {
            get { return (eOilName)_foModbus.ReadUInt32(FoModbus.OilName); }
            // Raised after the write so bound views re-read the value from the sensor.
            set { _foModbus.WriteUInt32(FoModbus.OilName, (uint)value); RaisePropertyChanged("OilName"); }
        }
    }
}
