/*
 * A reusable section control that exposes a Data dependency property typed as FaSystemPressureVM.
 * A parent view can bind the SystemPressureData of FaSettingsVM or KmSettingsVM into it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.FA5xx.UserControls
{
    /// <summary>
    /// Interaction logic for FaSystemPressureUC.xaml
    /// </summary>
    public partial class FaSystemPressureUC : UserControl
    {
        public FaSystemPressureUC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registered with a null default and no change callback, so the control reacts to a new
        /// Data value only through its XAML bindings.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(Sensor_Service_Software.FA5xx.ViewModel.FaSystemPressureVM), typeof(FaSystemPressureUC), new PropertyMetadata(null));

        public Sensor_Service_Software.FA5xx.ViewModel.FaSystemPressureVM Data
        {
            // WPF bindings set the dependency property directly, bypassing this wrapper.
            get { return (Sensor_Service_Software.FA5xx.ViewModel.FaSystemPressureVM)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
