/*
 * An observable calibration point holding a temperature, three counter readings, a frost point and
 * a relative humidity. Each setter raises PropertyChanged under the property's own name so that
 * bound views refresh. The copy and six-value constructors write the fields directly, so they fire
 * no events. CalPointSettings holds a list of these points plus one separate point on top of the
 * generic Settings base.
 */
using System.Collections.ObjectModel;
using MvvmFoundation.Wpf;
using Newtonsoft.Json;

namespace Sensor_Service_Software.FA5xx.Model
{
    public class SensorCalibrationPoint : ObservableObject
    {
        private float _temp;
        private uint _cntM;
        private uint _cntR;
        private uint _cntS;
        private float _frostP;
        /// <summary>
        /// Stored as double, while the six-value constructor takes relHum as a float and widens it.
        /// </summary>
        private double _relHum;

        /// <summary>
        /// Leaves every value at zero.
        /// </summary>
        public SensorCalibrationPoint()
        {

        }

        /// <summary>
        /// Reads the other point's private fields, so cp must not be null.
        /// </summary>
        public SensorCalibrationPoint(SensorCalibrationPoint cp)
        {
            _temp = cp._temp;
            _cntR = cp._cntR;
            _cntS = cp._cntS;
            _cntM = cp._cntM;
            _frostP = cp._frostP;
            _relHum = cp._relHum;
        }

        /// <summary>
        /// Counter arguments come in the order R, S, M. For example, (20f, 1, 2, 3, 0f, 0f) gives
        /// CntR=1, CntS=2 and CntM=3.
        /// </summary>
        public SensorCalibrationPoint(float temp, uint cntr, uint cnts, uint cntm, float fp, float relHum)
        {
            _temp = temp;
            _cntR = cntr;
            _cntS = cnts;
            _cntM = cntm;
            _frostP = fp;
            _relHum = relHum;
        }

        public float Temp
        {
            get
            {
                return _temp;
            }
            set
            {
                _temp = value;
                // The event is raised even when the new value equals the old one, and the same
                // holds for every setter below.
                RaisePropertyChanged("Temp");
            }
        }

        public uint CntM
        {
            get
            {
                return _cntM;
            }
            set
            {
                _cntM = value;
                RaisePropertyChanged("CntM");
            }
        }

        public uint CntR
        {
            get
            {
                return _cntR;
            }
            set
            {
                _cntR = value;
                RaisePropertyChanged("CntR");
            }
        }

        public uint CntS
        {
            get
            {
                return _cntS;
            }
            set
            {
                _cntS = value;
                RaisePropertyChanged("CntS");
            }
        }

        public float FrostP
        {
            get
            {
                return _frostP;
            }
            set
            {
                _frostP = value;
                RaisePropertyChanged("FrostP");
            }
        }

        public double RelHum
        {
            get
            {
                return _relHum;
            }
            set
            {
                _relHum = value;
                RaisePropertyChanged("RelHum");
            }
        }
    }

    public class CalPointSettings : Utilities.Settings<CalPointSettings>
    {
        /// <summary>
        /// Public fields, not properties; both are null until assigned.
        /// </summary>
        public ObservableCollection<SensorCalibrationPoint> CalPointList;
        public SensorCalibrationPoint TempCalPoint;
        public CalPointSettings()
        {
        }
    }
}
