/*
 * Keeps one detector's settings as named values plus a table of per-nuclide parameter objects, and
 * does nothing beyond storing and returning them. Each property reads or writes one private field
 * directly, so nothing is validated, clamped or cross-checked. Counts, indexes into the table and
 * low/high limits hold whatever the caller last assigned. Defaults come from the field
 * initializers, which run before the constructor body, and the constructor then builds the table.
 * Many settings come as alpha and beta pairs held in separate fields, so changing one side never
 * changes the other.
 */
namespace LB124_LB134_Com
{
    using System;

    /// <summary>
    /// Serializable means the runtime formatters write the private fields by name, so renaming,
    /// retyping or removing a field changes the stored form and can stop older data from loading.
    /// </summary>
    [Serializable]
    public class DetectorParameters
    {
        // Methods
        public DetectorParameters()
        {
            // The table always starts with exactly 100 slots. Its length is not tied to NoNuclides
            // or NoFixedNuclides, so those counts must stay at or below the array length or
            // indexing will throw.
            this.m_oNuclidesArray = new NuclideParameters[100];
            // Every slot is filled so callers can read any index without a null check. A plain
            // array of a reference type would otherwise hold nulls.
            for (int i = 0; i < this.m_oNuclidesArray.Length; i++)
            {
                // Each slot gets its own new instance rather than one shared object, so editing
                // the parameters in one slot leaves the other slots unchanged.
                this.m_oNuclidesArray[i] = new NuclideParameters();
            }
        }

        // Properties
        public int AlarmModeMenu
        {
            // Like the other Menu properties, this is a plain int that starts at 0 and takes any
            // value. No list of allowed choices is kept here.
            get
            {
                return this.m_nAlarmModeMenu;
            }
            set
            {
                this.m_nAlarmModeMenu = value;
            }
        }

        /// <summary>
        /// AveragingMode is an int, not an enum, so any number is stored as given. A new object has
        /// 0.
        /// </summary>
        public int AveragingMode
        {
            get
            {
                return this.m_nAveragingMode;
            }
            set
            {
                this.m_nAveragingMode = value;
            }
        }

        public int BackgroundMenu
        {
            get
            {
                return this.m_nBackgroundMenu;
            }
            set
            {
                this.m_nBackgroundMenu = value;
            }
        }

        public bool BkgAutostart
        {
            get
            {
                return this.m_bBkgAutostart;
            }
            set
            {
                this.m_bBkgAutostart = value;
            }
        }

        /// <summary>
        /// The alpha and beta background values both start at 0.0 and are stored without any sign
        /// or range check, so a negative value is kept as given.
        /// </summary>
        public double BkgAlpha
        {
            get
            {
                return this.m_dBkgAlpha;
            }
            set
            {
                this.m_dBkgAlpha = value;
            }
        }

        public double BkgBeta
        {
            get
            {
                return this.m_dBkgBeta;
            }
            set
            {
                this.m_dBkgBeta = value;
            }
        }

        /// <summary>
        /// This defaults to 600 against 60 for MeasTime, so background counting starts ten times
        /// longer than a measurement.
        /// </summary>
        public int BkgMeasTime
        {
            get
            {
                return this.m_nBkgMeasTime;
            }
            set
            {
                this.m_nBkgMeasTime = value;
            }
        }

        public bool BurstFilter
        {
            get
            {
                return this.m_bBurstFilter;
            }
            set
            {
                this.m_bBurstFilter = value;
            }
        }

        /// <summary>
        /// The dead-time values default to 0.0 for both channels. Beta and alpha are independent
        /// fields, so a caller that sets one must set the other itself.
        /// </summary>
        public double DeadTimeBeta
        {
            get 
            {  
                return this.m_dDeadTimeBeta; 
            }
            set
            { 
                this.m_dDeadTimeBeta = value;
            }
        }

        public double DeadTimeAlpha
        {
            get 
            {
                return this.m_dDeadTimeAlpha;
            }
            set
            {
                this.m_dDeadTimeAlpha = value;
            }
        }

        public bool DetectorDIN_ISO
        {
            get
            {
                return this.m_bDetectorDIN_ISO;
            }
            set
            {
                this.m_bDetectorDIN_ISO = value;
            }
        }

        /// <summary>
        /// Nothing in this class reads this flag. Setting it to false neither removes the alpha
        /// values nor changes the nuclide table, and setting it to true adds nothing.
        /// </summary>
        public bool DetectorHasTwoChannels
        {
            get
            {
                return this.m_bDetectorHasTwoChannels;
            }
            set
            {
                this.m_bDetectorHasTwoChannels = value;
            }
        }

        /// <summary>
        /// DetectorMode and DisplayMode are separate ints, both 0 by default. Neither is tied to
        /// DetectorHasTwoChannels or to the other.
        /// </summary>
        public int DetectorMode
        {
            get
            {
                return this.m_nDetectorMode;
            }
            set
            {
                this.m_nDetectorMode = value;
            }
        }

        /// <summary>
        /// The setter stores the string exactly as given, with no trimming and no length limit.
        /// </summary>
        public string DetectorName
        {
            get
            {
                return this.m_szDetectorName;
            }
            set
            {
                this.m_szDetectorName = value;
            }
        }

        public int DisplayMode
        {
            get
            {
                return this.m_nDisplayMode;
            }
            set
            {
                this.m_nDisplayMode = value;
            }
        }

        public int DisplayModeMenu
        {
            get
            {
                return this.m_nDisplayModeMenu;
            }
            set
            {
                this.m_nDisplayModeMenu = value;
            }
        }

        /// <summary>
        /// Both the property and its backing field are double, even though the field carries the
        /// same m_n prefix the int fields use. Go by the declared double type when reading or
        /// storing it.
        /// </summary>
        public double GridTransmissionFactorB
        {
            get
            {
                return this.m_nGridTransmissionFactorB;
            }
            set
            {
                this.m_nGridTransmissionFactorB = value;
            }
        }

        public double GridTransmissionFactorA
        {
            get
            {
                return this.m_nGridTransmissionFactorA;
            }
            set
            {
                this.m_nGridTransmissionFactorA = value;
            }
        }

        /// <summary>
        /// HVCntrl1 starts at 0.0 and is not limited to any range here.
        /// </summary>
        public double HVCntrl1
        {
            get
            {
                return this.m_dHVCntrl1;
            }
            set
            {
                this.m_dHVCntrl1 = value;
            }
        }

        /// <summary>
        /// IntegralResetMenu, like the menus around it, is an int with a default of 0 and no range
        /// check.
        /// </summary>
        public int IntegralResetMenu
        {
            get
            {
                return this.m_nIntegralResetMenu;
            }
            set
            {
                this.m_nIntegralResetMenu = value;
            }
        }

        public int MeasModeMenu
        {
            get
            {
                return this.m_nMeasModeMenu;
            }
            set
            {
                this.m_nMeasModeMenu = value;
            }
        }

        public int MeasParamMenu
        {
            get
            {
                return this.m_nMeasParamMenu;
            }
            set
            {
                this.m_nMeasParamMenu = value;
            }
        }

        /// <summary>
        /// Low and high limits are stored separately and not checked against each other. The
        /// defaults are 0 and 100000, so a new object starts with low below high.
        /// </summary>
        public double MeasRangeLowBeta
        {
            get
            {
                return this.m_dMeasRangeLowBeta;
            }
            set
            {
                this.m_dMeasRangeLowBeta = value;
            }
        }

        /// <summary>
        /// The alpha low limit also starts at 0.0. Nothing in this class compares it with anything,
        /// so a value above MeasRangeHighAlpha is accepted.
        /// </summary>
        public double MeasRangeLowAlpha
        {
            get
            {
                return this.m_dMeasRangeLowAlpha;
            }
            set
            {
                this.m_dMeasRangeLowAlpha = value;
            }
        }

        /// <summary>
        /// The high limits for both channels start at 100000.0. Setting one below its low partner
        /// is stored without error, so code that uses the range must test the order itself.
        /// </summary>
        public double MeasRangeHighBeta
        {
            get
            {
                return this.m_dMeasRangeHighBeta;
            }
            set
            {
                this.m_dMeasRangeHighBeta = value;
            }
        }

        public double MeasRangeHighAlpha
        {
            get
            {
                return this.m_dMeasRangeHighAlpha;
            }
            set
            {
                this.m_dMeasRangeHighAlpha = value;
            }
        }

        /// <summary>
        /// FailureTime defaults to 600, the same as BkgMeasTime, but they are separate fields:
        /// changing the background time does not change this one.
        /// </summary>
        public int FailureTime
        {
            get 
            {
                return this.m_nFailureTime;
            }
            set
            {
                this.m_nFailureTime = value;
            }
        }

        /// <summary>
        /// Only a beta failure threshold exists here. Its default is 5.0 and, like the other
        /// doubles, it accepts any value, including negatives.
        /// </summary>
        public double FailureThresholdBeta
        {
            get
            {
                return this.m_dFailureThresholdBeta;
            }
            set
            {
                this.m_dFailureThresholdBeta = value;
            }
        }

        /// <summary>
        /// MeasMode is separate from MeasModeMenu, so setting one leaves the other as it was.
        /// </summary>
        public int MeasMode
        {
            get
            {
                return this.m_nMeasMode;
            }
            set
            {
                this.m_nMeasMode = value;
            }
        }

        /// <summary>
        /// The default of 600 equals BkgMeasTime. A new object therefore reports a background
        /// measured over the full configured time, even though nothing has been measured yet.
        /// </summary>
        public int MeasuredBkgTime
        {
            get
            {
                return this.m_nMeasuredBkgTime;
            }
            set
            {
                this.m_nMeasuredBkgTime = value;
            }
        }

        /// <summary>
        /// MeasTime, ReleaseMeasTime and SystemTestMeasTime each default to 60 but are independent,
        /// so changing the measurement time does not adjust the release or system test times. Zero
        /// or negative values are stored as given.
        /// </summary>
        public int MeasTime
        {
            get
            {
                return this.m_nMeasTime;
            }
            set
            {
                this.m_nMeasTime = value;
            }
        }

        public int MemoryMenu
        {
            get
            {
                return this.m_nMemoryMenu;
            }
            set
            {
                this.m_nMemoryMenu = value;
            }
        }

        /// <summary>
        /// NoCycles starts at 1 rather than 0, so a new object reports one cycle. Nothing stops a
        /// count of 0 or a negative count.
        /// </summary>
        public int NoCycles
        {
            get
            {
                return this.m_nNoCycles;
            }
            set
            {
                this.m_nNoCycles = value;
            }
        }

        /// <summary>
        /// NoFixedNuclides starts at 0 and is not checked against NoNuclides, so a fixed count
        /// larger than the total is accepted.
        /// </summary>
        public int NoFixedNuclides
        {
            get
            {
                return this.m_nNoFixedNuclides;
            }
            set
            {
                this.m_nNoFixedNuclides = value;
            }
        }

        /// <summary>
        /// This is a plain count with no link to the array. Keeping it in step with NuclidesArray
        /// and NoFixedNuclides is up to the caller.
        /// </summary>
        public int NoNuclides
        {
            get
            {
                return this.m_nNoNuclides;
            }
            set
            {
                this.m_nNoNuclides = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole table. It does not copy the array or check its length or
        /// for null, so the 100 filled slots from the constructor no longer apply to what is
        /// assigned here.
        /// </summary>
        public NuclideParameters[] NuclidesArray
        {
            // The getter hands out the stored array itself, not a copy. Writing a slot or changing
            // an element through the returned reference changes this object's table at once.
            get
            {
                return this.m_oNuclidesArray;
            }
            set
            {
                this.m_oNuclidesArray = value;
            }
        }

        public int NuclidesMenu
        {
            get
            {
                return this.m_nNuclidesMenu;
            }
            set
            {
                this.m_nNuclidesMenu = value;
            }
        }

        public double Accuracy
        {
            get
            {
                return this.m_dAccuracy;
            }
            set
            {
                this.m_dAccuracy = value;
            }
        }

        public int ParametersMenu
        {
            get
            {
                return this.m_nParametersMenu;
            }
            set
            {
                this.m_nParametersMenu = value;
            }
        }

        /// <summary>
        /// The alpha and beta preset errors both start at 3.0 and are set independently.
        /// </summary>
        public double PresetErrorAlpha
        {
            get
            {
                return this.m_dPresetErrorAlpha;
            }
            set
            {
                this.m_dPresetErrorAlpha = value;
            }
        }

        public double PresetErrorBeta
        {
            get
            {
                return this.m_dPresetErrorBeta;
            }
            set
            {
                this.m_dPresetErrorBeta = value;
            }
        }

        public int ReleaseMeasTime
        {
            get
            {
                return this.m_nReleaseMeasTime;
            }
            set
            {
                this.m_nReleaseMeasTime = value;
            }
        }

        public int ReleaseMenu
        {
            get
            {
                return this.m_nReleaseMenu;
            }
            set
            {
                this.m_nReleaseMenu = value;
            }
        }

        /// <summary>
        /// The release thresholds for alpha and beta both default to 100.0. Nothing checks them
        /// against the measurement range limits.
        /// </summary>
        public double ReleaseThresholdAlpha
        {
            get
            {
                return this.m_dReleaseThresholdAlpha;
            }
            set
            {
                this.m_dReleaseThresholdAlpha = value;
            }
        }

        public double ReleaseThresholdBeta
        {
            get
            {
                return this.m_dReleaseThresholdBeta;
            }
            set
            {
                this.m_dReleaseThresholdBeta = value;
            }
        }

        /// <summary>
        /// SelectedCalibNorm starts at 0 and takes any int.
        /// </summary>
        public int SelectedCalibNorm
        {
            get
            {
                return this.m_nSelectedCalibNorm;
            }
            set
            {
                this.m_nSelectedCalibNorm = value;
            }
        }

        /// <summary>
        /// This is stored as a raw int with no range check. Only the callers make it a valid index
        /// into NuclidesArray.
        /// </summary>
        public int SelectedNuclideAlpha
        {
            get
            {
                return this.m_nSelectedNuclideAlpha;
            }
            set
            {
                this.m_nSelectedNuclideAlpha = value;
            }
        }

        /// <summary>
        /// The beta selection defaults to 0, which names the first slot. With the constructor's
        /// table that slot is filled. If NuclidesArray is replaced with an empty array, indexing
        /// slot 0 throws.
        /// </summary>
        public int SelectedNuclideBeta
        {
            get
            {
                return this.m_nSelectedNuclideBeta;
            }
            set
            {
                this.m_nSelectedNuclideBeta = value;
            }
        }

        /// <summary>
        /// This has no bounds check, the same as the other selected-nuclide indexes.
        /// </summary>
        public int SelectedReleaseNuclideAlpha
        {
            get
            {
                return this.m_nSelectedReleaseNuclideAlpha;
            }
            set
            {
                this.m_nSelectedReleaseNuclideAlpha = value;
            }
        }

        /// <summary>
        /// The release selections default to 0, like the other selected-nuclide indexes. They are
        /// kept apart from SelectedNuclideAlpha and SelectedNuclideBeta, so a channel can hold one
        /// nuclide index for release and another for measuring.
        /// </summary>
        public int SelectedReleaseNuclideBeta
        {
            get
            {
                return this.m_nSelectedReleaseNuclideBeta;
            }
            set
            {
                this.m_nSelectedReleaseNuclideBeta = value;
            }
        }

        /// <summary>
        /// SigmaFactor defaults to 4.0 and is stored without a range check.
        /// </summary>
        public double SigmaFactor
        {
            get
            {
                return this.m_dSigmaFactor;
            }
            set
            {
                this.m_dSigmaFactor = value;
            }
        }

        /// <summary>
        /// Every new object starts with the same fixed serial number from the field initializer, so
        /// two objects that were never set cannot be told apart by this value.
        /// </summary>
        public int SerialNumberDetector
        {
            get
            {
                return this.m_nSerialNumberDetector;
            }
            set
            {
                this.m_nSerialNumberDetector = value;
            }
        }

        /// <summary>
        /// The comparison value defaults to 100.0 and the maximum deviation to 5.0. Both are plain
        /// doubles, and nothing in this class compares a test result against them.
        /// </summary>
        public double SystemTestComparisonValue
        {
            get
            {
                return this.m_dSystemTestComparisonValue;
            }
            set
            {
                this.m_dSystemTestComparisonValue = value;
            }
        }

        public int SystemTestMeasTime
        {
            get
            {
                return this.m_nSystemTestMeasTime;
            }
            set
            {
                this.m_nSystemTestMeasTime = value;
            }
        }

        /// <summary>
        /// This is an unchecked index. A value past the table length only fails when something
        /// indexes with it.
        /// </summary>
        public int SystemTestSelectedNuclide
        {
            get
            {
                return this.m_nSystemTestSelectedNuclide;
            }
            set
            {
                this.m_nSystemTestSelectedNuclide = value;
            }
        }

        public int SystemTestMenu
        {
            get
            {
                return this.m_nSystemTestMenu;
            }
            set
            {
                this.m_nSystemTestMenu = value;
            }
        }

        public double SystemTestMaxDeviation
        {
            get
            {
                return this.m_dSystemTestMaxDeviation;
            }
            set
            {
                this.m_dSystemTestMaxDeviation = value;
            }
        }

        /// <summary>
        /// TimeConstant is a double that defaults to 120.0, while the measurement times are ints.
        /// Fractional values are therefore kept here but cannot be stored in those time fields.
        /// </summary>
        public double TimeConstant
        {
            get
            {
                return this.m_dTimeConstant;
            }
            set
            {
                this.m_dTimeConstant = value;
            }
        }

        /// <summary>
        /// Both tick flags start true and are independent of TicksMenu.
        /// </summary>
        public bool TicksBeta
        {
            get
            {
                return this.m_bTicksBeta;
            }
            set
            {
                this.m_bTicksBeta = value;
            }
        }

        public bool TicksAlpha
        {
            get
            {
                return this.m_bTicksAlpha;
            }
            set
            {
                this.m_bTicksAlpha = value;
            }
        }

        public int TicksMenu
        {
            get
            {
                return this.m_nTicksMenu;
            }
            set
            {
                this.m_nTicksMenu = value;
            }
        }

        // Fields
        private bool m_bBkgAutostart;
        /// <summary>
        /// Burst filtering and both tick outputs start on. Every other bool starts false, including
        /// DetectorHasTwoChannels, even though the class carries both alpha and beta values.
        /// </summary>
        private bool m_bBurstFilter = true;
        private bool m_bDetectorDIN_ISO;
        private bool m_bDetectorHasTwoChannels;
        private bool m_bTicksAlpha = true;
        private bool m_bTicksBeta = true;
        /// <summary>
        /// Accuracy and both preset errors share the default of 3.0. They are separate fields, so
        /// changing one does not move the others.
        /// </summary>
        private double m_dAccuracy = 3.0;
        /// <summary>
        /// The dead-time and background doubles have no initializer, so they start at 0.0.
        /// </summary>
        private double m_dDeadTimeAlpha;
        private double m_dDeadTimeBeta;
        private double m_dBkgAlpha;
        private double m_dBkgBeta;
        private double m_dFailureThresholdBeta = 5.0;
        private double m_dHVCntrl1;
        private double m_dMeasRangeHighAlpha = 100000.0;
        private double m_dMeasRangeHighBeta = 100000.0;
        /// <summary>
        /// The low limits have no initializer and start at 0.0, paired with the 100000.0 high
        /// limits above them.
        /// </summary>
        private double m_dMeasRangeLowAlpha;
        private double m_dMeasRangeLowBeta;
        private double m_dPresetErrorAlpha = 3.0;
        private double m_dPresetErrorBeta = 3.0;
        private double m_dReleaseThresholdAlpha = 100.0;
        private double m_dReleaseThresholdBeta = 100.0;
        private double m_dSigmaFactor = 4.0;
        private double m_dSystemTestComparisonValue = 100.0;
        private double m_dSystemTestMaxDeviation = 5.0;
        private double m_dTimeConstant = 120.0;
        /// <summary>
        /// Both grid transmission factors start at 1.0, not the 0.0 default used for most other
        /// doubles here.
        /// </summary>
        private double m_nGridTransmissionFactorA = 1.0;
        private double m_nGridTransmissionFactorB = 1.0;
        /// <summary>
        /// Int fields without an initializer start at 0, so the menu, mode and selection values all
        /// begin at 0.
        /// </summary>
        private int m_nAlarmModeMenu;
        private int m_nAveragingMode;
        private int m_nBackgroundMenu;
        private int m_nBkgMeasTime = 600;
        private int m_nDetectorMode;
        private int m_nDisplayMode;
        private int m_nDisplayModeMenu;
        private int m_nFailureTime = 600;
        private int m_nIntegralResetMenu;
        private int m_nMeasMode;
        private int m_nMeasModeMenu;
        private int m_nMeasParamMenu;
        private int m_nMeasTime = 60;
        private int m_nMeasuredBkgTime = 600;
        private int m_nMemoryMenu;
        private int m_nNoCycles = 1;
        private int m_nNoFixedNuclides;
        private int m_nNoNuclides;
        /// <summary>
        /// This field has no initializer. The constructor assigns the table, and the NuclidesArray
        /// setter can later swap in any array, including null.
        /// </summary>
        private NuclideParameters[] m_oNuclidesArray;
        private int m_nNuclidesMenu;
        private int m_nParametersMenu;
        private int m_nReleaseMeasTime = 60;
        private int m_nReleaseMenu;
        private int m_nSelectedCalibNorm;
        private int m_nSelectedNuclideAlpha;
        private int m_nSelectedNuclideBeta;
        private int m_nSelectedReleaseNuclideAlpha;
        private int m_nSelectedReleaseNuclideBeta;
        /// <summary>
        /// The serial number starts at a fixed nonzero value written in hex, not at 0.
        /// </summary>
        private int m_nSerialNumberDetector = 0x3ea;
        private int m_nSystemTestMeasTime = 60;
        private int m_nSystemTestMenu;
        private int m_nSystemTestSelectedNuclide;
        private int m_nTicksMenu;
        /// <summary>
        /// This starts as an empty string rather than null, so reading DetectorName on a new object
        /// never returns null. The setter still accepts null.
        /// </summary>
        private string m_szDetectorName = string.Empty;
    }
}
