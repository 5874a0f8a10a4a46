/*
 * A reusable section control that exposes a Data dependency property typed as
 * FaOnePointCalibrationVM. A parent view can bind a section view model into it, such as
 * FaServiceVM.FaOnePointCalibrationData.
 */
using System.Windows;
using System.Windows.Controls;

namespace Sensor_Service_Software.FA5xx.UserControls
{
    /// <summary>
    /// Interaction logic for FaOnePointCalibrationUC.xaml
    /// </summary>
    public partial class FaOnePointCalibrationUC : UserControl
    {
        public FaOnePointCalibrationUC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Registered with a null default and no change callback, so the control reacts to a new
        /// Data value only through its XAML bindings.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(Sensor_Service_Software.FA5xx.ViewModel.FaOnePointCalibrationVM), typeof(FaOnePointCalibrationUC), new PropertyMetadata(null));

        public Sensor_Service_Software.FA5xx.ViewModel.FaOnePointCalibrationVM Data
        {
            // WPF bindings set the dependency property directly, bypassing this wrapper.
            get { return (Sensor_Service_Software.FA5xx.ViewModel.FaOnePointCalibrationVM)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
