/*
 * Holds one nuclide's measurement settings as a serializable data object. Each public property
 * reads or writes its own private field directly, with no validation, conversion or link between
 * fields, so callers must keep any consistency between them. A new instance is usable as is,
 * because every field has a default. Since the type is marked [Serializable], runtime
 * serialization records the private fields by name, so renaming or retyping a field changes the
 * stored form.
 */
using System;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    /// <summary>
    /// 核素参数对象
    /// </summary>
	[Serializable]
	public class NuclideParameters
	{		
		//几个比较特殊的变量
		private int m_nSelectedNuclide = 0;  //核素选择--对应委员会规定的核素个数
		/// <summary>
		/// The string fields start empty rather than null, but their setters also accept null, so
		/// after an assignment readers cannot count on a non-null value.
		/// </summary>
		private string m_szNuclideName = string.Empty;  //核素名称
		/// <summary>
		/// Defaults to true, so a freshly built object counts as activated until a caller clears
		/// it.
		/// </summary>
		private bool m_bActivated = true;   //核素激活
		private int m_nSelectedRadiationMode = 0;  //射线种类
		private int m_nMassNumber = 0;   //质量数
		private bool m_bBkgSubtraction = false;   //本底扣除
		private string m_szUnit = string.Empty;   //单位
		/// <summary>
		/// Both thresholds start at 100, and the setters store any double unchanged, including
		/// negative values or NaN.
		/// </summary>
		private double m_dAlarmThreshold = 100;   //报警阈值
		private double m_dIntegralThreshold =100;   //统计阈值
		private string m_szIntegralUnit = string.Empty;   //统计单位
		private int m_nSelectedReferenceTime = 0;   //参考时间
		/// <summary>
		/// The two calibration factors start at 1 and are stored separately, so setting one leaves
		/// the other as it was.
		/// </summary>
		private double m_dCalibFactorDIN = 1;  //校准系数－－德标
		private double m_dCalibFactorISO = 1;  //校准系数－－IEC与ISO标准共用
        /// <summary>
        /// Half-life starts at 0, and nothing here fixes or converts its unit.
        /// </summary>
        private double m_dHalfLife = 0;
		#region 属性定义
		public string NuclideName
		{
            get
            {
                return m_szNuclideName;
            }
            set
            {
                m_szNuclideName = value;
            }
		}

        /// <summary>
        /// The selection values here are plain ints with no range check, so a value outside
        /// whatever list they index is stored as is.
        /// </summary>
        public int SelectedNuclide
        {
            get
            {
                return m_nSelectedNuclide;
            }
            set
            {
                m_nSelectedNuclide = value;
            }
        }

		public bool Activated
		{
            get
            {
                return m_bActivated;
            }
            set
            {
                m_bActivated = value;
            }
		}

        public int SelectedRadiationMode
        {
            get
            {
                return m_nSelectedRadiationMode;
            }
            set
            {
                m_nSelectedRadiationMode = value;
            }
        }

        public int MassNumber
        {
            get
            {
                return m_nMassNumber;
            }
            set
            {
                m_nMassNumber = value;
            }
        }

        public bool BkgSubtraction
        {
            get
            {
                return m_bBkgSubtraction;
            }
            set
            {
                m_bBkgSubtraction = value;
            }
        }

        public string Unit
        {
            get
            {
                return m_szUnit;
            }
            set
            {
                m_szUnit = value;
            }
        }

        public double AlarmThreshold
        {
            get
            {
                return m_dAlarmThreshold;
            }
            set
            {
                m_dAlarmThreshold = value;
            }
        }

        public double IntegralThreshold
        {
            get
            {
                return m_dIntegralThreshold;
            }
            set
            {
                m_dIntegralThreshold = value;
            }
        }

        public string IntegralUnit
        {
            get
            {
                return m_szIntegralUnit;
            }
            set
            {
                m_szIntegralUnit = value;
            }
        }

        public int SelectedReferenceTime
        {
            get
            {
                return m_nSelectedReferenceTime;
            }
            set
            {
                m_nSelectedReferenceTime = value;
            }
        }

        public double CalibFactorDIN
        {
            get
            {
                return m_dCalibFactorDIN;
            }
            set
            {
                m_dCalibFactorDIN = value;
            }
        }

        public double CalibFactorISO
        {
            get
            {
                return m_dCalibFactorISO;
            }
            set
            {
                m_dCalibFactorISO = value;
            }
        }

        public double HalfLife
        {
            get
            {
                return m_dHalfLife;
            }
            set
            {
                m_dHalfLife = value;
            }
        }
		#endregion
	}
}
