/*
 * A reusable section control that exposes a Data dependency property typed as FaStandardOffsetVM.
 * A parent view can bind FaServiceVM.FaStandardOffsetData into it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.FA5xx.UserControls
{
    /// <summary>
    /// Interaction logic for FaStandardOffsetUC.xaml
    /// </summary>
    public partial class FaStandardOffsetUC : UserControl
    {
        public FaStandardOffsetUC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registered with a null default and no change callback, so the control reacts to a new
        /// Data value only through its XAML bindings.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(Sensor_Service_Software.FA5xx.ViewModel.FaStandardOffsetVM), typeof(FaStandardOffsetUC), new PropertyMetadata(null));

        public Sensor_Service_Software.FA5xx.ViewModel.FaStandardOffsetVM Data
        {
            // WPF bindings set the dependency property directly, bypassing this wrapper.
            get { return (Sensor_Service_Software.FA5xx.ViewModel.FaStandardOffsetVM)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
