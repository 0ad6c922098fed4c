/// --------------------------------------class Utilities------------------------
///
/// Utilities contains all kind of not instrument specific functions
///
/// --------------------------------------class Utilities------------------------

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

using System.Runtime.Serialization;
using System.IO;
using System.Drawing.Printing;

using System.Xml.Serialization;
using System.Reflection;

namespace LB124_LB134_Com
{
    public static class Utilities
    {
        public enum DialogFilter
        {
            FilterXml = 0,
            FilterTxt,
        };

        public const int TimeoutCom = 3;

        private static string m_szFullDataPath = String.Empty;

        /// <summary>
        /// Full data path
        /// </summary>
        public static string FullDataPath
        {
            get { return m_szFullDataPath; }
            set { m_szFullDataPath = value; }
        }


        /// <summary>
        /// reads a xml-file and fills the values into the instrument
        /// </summary>
        /// <param name="p_szInitialPath">Path to open</param>
        /// <param name="p_nDialogFilter">Filter for view</param>
        /// <returns>Instrument</returns>
        public static InstrumentParameters openDataFile(string p_szInitialPath, int p_nDialogFilter)
        {
            string szFilter = (p_nDialogFilter == (int)Utilities.DialogFilter.FilterXml) ? "Para files (*.xml)|*.xml|All files (*.*)|*.*" : "Para files (*.txt)|*.txt|All files (*.*)|*.*";

            OpenFileDialog dlg = new OpenFileDialog { InitialDirectory = p_szInitialPath, 
                                                      Filter = szFilter, 
                                                      FilterIndex = 1, 
                                                      RestoreDirectory = true };

            if(dlg.ShowDialog() == DialogResult.OK)
            {
                // FullDataPath is updated only when the user confirms the dialog.
                m_szFullDataPath = dlg.FileName;

                // The extension test is case-sensitive for ".xml". A cancelled dialog or any other
                // extension gives null.
                if (m_szFullDataPath.EndsWith(".xml"))
                    return SerializationHelper.FileDeserialize(m_szFullDataPath);
                else if (m_szFullDataPath.EndsWith(".txt") || m_szFullDataPath.EndsWith(".TXT"))
                    return openParaFile(m_szFullDataPath);
            }

            return null;
        }

        /// <summary>
        /// Opens a <value>*.txt</value>-file (old format) and fills the values into the instrument.
        /// </summary>
        /// <param name="p_szfullFileName">The full name of the file.</param>
        /// <returns>
        ///  Instrument parameter
        /// </returns>
        private static InstrumentParameters openParaFile(string p_szfullFileName)
        {
            InstrumentParameters oInstParam = new InstrumentParameters();

            try
            {
                FileStream aFile = new FileStream(p_szfullFileName, FileMode.Open);

                using (StreamReader sr = new StreamReader(aFile))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Records are '*'-separated. Characters 8-9 of the second field select the
                        // parameter group, and characters 10-11 select the subgroup.
                        String[] lineSplit = line.Split('*');

                        string szIdentifier, szSubIdentifier;

                        // Lines that are too short or malformed throw here and are only logged, so
                        // one bad line does not stop the rest of the file from loading.
                        try
                        {
                            szIdentifier = lineSplit[1].Substring(8, 2);
                            szSubIdentifier = lineSplit[1].Substring(10, 2);

                            if (szIdentifier == "00")
                                oInstParam.processSystemParameters(line);

                            if (szIdentifier == "02")
                            {
                                if (szSubIdentifier == "39")
                                    oInstParam.processNuclideParameters(line);
                                else
                                    oInstParam.processDetectorParameters(line);
                            }

                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                        }

                        // Keeps the window responsive while a long file is read line by line.
                        Application.DoEvents();
                    }
                }

                aFile.Close();

            }
            catch (DirectoryNotFoundException)
            {
                MessageBox.Show("Invalid path.", "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Invalid path.", "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(p_szfullFileName + " not found.", "File error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // On a file error an empty parameter set is returned, never null.
            return oInstParam;
        }

        /// <summary>
        /// Saves the backup data file.
        /// </summary>
        /// <param name="p_oInstPara">The p_o inst para.</param>
        /// <returns>
        ///  Filename
        /// </returns>
        public static string saveBackupDataFile(InstrumentParameters p_oInstPara)
        {
            DateTime dt = DateTime.Now;

            string szDateTime = dt.ToString(new CultureInfo("de-DE"));

            // The de-DE general format is "dd.MM.yyyy HH:mm:ss". Colons are not allowed in Windows
            // file names, so the stamp becomes "dd_MM_yyyy-HH_mm_ss".
            szDateTime = szDateTime.Replace(':', '_');
            szDateTime = szDateTime.Replace(' ', '-');
            szDateTime = szDateTime.Replace('.', '_');

            Properties.Settings settings = new Properties.Settings();

            // The backup path is concatenated directly with the file name; setBackupPath
            // guarantees the trailing backslash this relies on.
            String szFullFileName = Utilities.getBackupPath(settings.product_name) + p_oInstPara.SerialNumberInstrument.ToString() + '-' + szDateTime + ".xml";

            SerializationHelper.FileSerialize(p_oInstPara, szFullFileName);

            return szFullFileName;
        }

        /// <summary>
        /// Makes a deep copy of the instrument parameters by using serialization
        /// </summary>
        /// <param name="p_oInstPara">The instrument whose parameters will be copied</param>
        /// <returns>
        /// Instrument parameters (as a copy) 
        /// </returns>
        public static InstrumentParameters deepCopy(InstrumentParameters p_oInstPara)
        {
            using (var ms = new MemoryStream())
            {
                // DataContractSerializer copies only what InstrumentParameters exposes for
                // data-contract serialization.
                var serializer = new DataContractSerializer(typeof(InstrumentParameters));
                serializer.WriteObject(ms, p_oInstPara);
                // The stream must be rewound after writing, or ReadObject starts at the end and
                // finds no data.
                ms.Position = 0;
                return serializer.ReadObject(ms) as InstrumentParameters;
            }
        }

        /// <summary>
        /// Compares two objects by value (deep compare)
        /// </summary>
        /// <param name="Left">Obj 1</param>
        /// <param name="Right">Obj 2</param>
        /// <returns>
        /// True: if objects are equal, false otherwise
        /// </returns>
        public static bool CompareByValue(Object Left, Object Right)
        {
            // Right must have the same type as Left, because Left's members are read from Right
            // by reflection. Only public properties and fields are compared; a null member equals
            // only null, and lists are compared item by item.
            bool bResult = true;

            if (Left == null || Right == null)
                return Left == Right;
            if (Left is System.Collections.IList)
            {
                System.Collections.IList alLeft = (System.Collections.IList)Left, alRight = (System.Collections.IList)Right;
                if (alLeft.Count != alRight.Count)
                    return false;
                for (int i = 0; i < alLeft.Count; i++)
                    if (!Equals(alLeft[i], alRight[i]) &&
                        !(alLeft[i] != null && alLeft[i].GetType().BaseType == typeof(Object) && Utilities.CompareByValue(alLeft[i], alRight[i])))
                        return false;
                return true;
            }

            Type oItemType;
            Object oLeftItem, oRightItem;

            // All Properties
            foreach (PropertyInfo pInfo in Left.GetType().GetProperties())
            {
                // Get data type of property
                oItemType = pInfo.PropertyType;

                // Get values of property
                oLeftItem  = pInfo.GetValue(Left, null);
                oRightItem = pInfo.GetValue(Right, null);

                // Types deriving directly from Object are compared recursively member by member.
                // Value types derive from ValueType, so they fall through to Equals.
                if (oItemType == typeof(string))   // if type is string ...
                    bResult &= (string)oLeftItem == (string)oRightItem;  // ... compare strings
                else if (oItemType.BaseType == typeof(Object))   // if type is an object (class) ...
                    bResult &= Utilities.CompareByValue(oLeftItem, oRightItem);  // ... compare objects
                else
                    bResult &= oLeftItem.Equals(oRightItem);

                // Returns at the first difference without visiting the remaining members.
                if (bResult == false)
                    return false;
            }

            // All Fields -- same procedure
            foreach (FieldInfo fInfo in Left.GetType().GetFields())
            {
                oItemType = fInfo.FieldType;
                oLeftItem = fInfo.GetValue(Left);
                oRightItem = fInfo.GetValue(Right);

                if (oItemType == typeof(string))
                    bResult &= (string)oLeftItem == (string)oRightItem;
                else if (oItemType.BaseType == typeof(Object))
                    bResult &= Utilities.CompareByValue(oLeftItem, oRightItem);
                else
                    bResult &= oLeftItem.Equals(oRightItem);

                if (bResult == false)
                    return false;
            }

            // Misses: Properties and Fields that are collections and implements ICollection 
            // like List<int> or Array<int>

            return bResult;
        }

        /// <summary>
        /// Creates the command send string
        /// </summary>
        /// <param name="p_szCommand">command to send</param>
        /// <returns>Send string with address and checksum according to protocol description</returns>
        public static string createSendString(String p_szCommand)
        {
            Properties.Settings settings = new Properties.Settings();
            // The checksummed text must match the framed part of szReturn character for character,
            // or the checksum sent will not fit the frame.
            char[] szDataLine = ("*" + settings.device_adress + settings.host_adress + p_szCommand + "*").ToCharArray();

            string szChecksum = Checksum(szDataLine);

            // Frame layout: '*', device address, host address, command, '*', checksum, '*',
            // carriage return.
            string szReturn = "*" + settings.device_adress + settings.host_adress + p_szCommand + '*' + szChecksum + '*' + '\x000D';

            return szReturn;
        }

        /// <summary>
        /// Creates the command send string from file
        /// </summary>
        /// <param name="p_szCommand">command to send</param>
        /// <returns>
        /// Send string with address and checksum according to protocol description
        /// </returns>
        public static string createSendStringFile(String p_szCommand)
        {
            Properties.Settings settings = new Properties.Settings();
            // Same framing as createSendString, but with host and device addresses in swapped
            // order.
            char[] szDataLine = ("*" + settings.host_adress + settings.device_adress + p_szCommand + "*").ToCharArray();

            string szChecksum = Checksum(szDataLine);

            string szReturn = "*" + settings.host_adress + settings.device_adress + p_szCommand + '*' + szChecksum + '*' + '\x000D';

            return szReturn;
        }


        /// <summary>
        /// Calculates the checksum of command.
        /// </summary>
        /// <param name="pcData">data as string</param>
        /// <returns>Returns the checksum of the given string</returns>
        private static string Checksum(IList<char> pcData)
        {
            // The sum covers every character of the frame, including the leading and trailing '*'.
            // Only the low byte is kept and written as two upper-case hex digits, high nibble
            // first. For example, a sum of 419 gives 419 % 256 = 163 = 0xA3, which is returned as
            // "A3". Each nibble formats to exactly one digit, so the result is always two
            // characters.
            int lChecksum = pcData.Aggregate(0, (l_current, l_t) => l_current + l_t);

            byte btUpperNibble = Convert.ToByte((lChecksum % 256));
            byte btLowerNibble = Convert.ToByte((btUpperNibble & 0xf0) >> 4);
            btUpperNibble = Convert.ToByte(btUpperNibble & 0x0f);

            return String.Format("{0:X}", btLowerNibble) + String.Format("{0:X}", btUpperNibble);
        }

        /// <summary>
        /// Replace alpha, beta, micro with symbols
        /// </summary>
        /// <param name="p_szString"> String with alpha, beta, micro</param>
        /// <param name="p_bDetectorHasTwoChannels"> Alpha and Beta parameters</param>
        /// <param name="p_szDetectorName"> Beta parameter</param>
        /// <returns>
        /// String with symbols alpha, beta, micro
        /// </returns>
        public static string replaceAlphaBetaMicro(string p_szString, bool p_bDetectorHasTwoChannels, string p_szDetectorName)
        {
            // Single-channel detectors, except the two named types, use micro; the others use
            // squared units.
            if ((p_bDetectorHasTwoChannels == false) && (p_szDetectorName != "LB1341") && (p_szDetectorName != "LB6376"))
            {
                if (p_szString.Contains('?') || p_szString.Contains('u'))
                {
                    p_szString = p_szString.Replace('?', 'µ');

                    // When the string starts with 'u', every 'u' in it becomes 'µ', for example
                    // "uSv/h" becomes "µSv/h".
                    if (p_szString.IndexOf("u") == 0)
                         p_szString = p_szString.Replace('u', 'µ');
                }
            }
            else
            {
                if (p_szString.Contains('?') || p_szString.Contains('2') || p_szString.Contains('ø'))
                {
                    // For example, "cm2" becomes "cm²".
                    p_szString = p_szString.Replace('?', '²');
                    p_szString = p_szString.Replace('2', '²');
                    p_szString = p_szString.Replace('ø', '²');
                }
            }

            return p_szString;
        }


        /// <summary>
        /// Converts string to double and cares about E-format (e.g. 1.23E+003)
        /// </summary>
        /// <param name="p_szValue">Value to convert</param>
        /// <returns></returns>
        public static double convertEFormat(string p_szValue)
        {
            int nIndexOfE = p_szValue.IndexOf("E");

            // An 'E' must be present; otherwise IndexOf returns -1 and Substring throws. The
            // mantissa is parsed with en-GB so '.' is read as the decimal separator whatever the
            // user's culture.
            string lszValue = p_szValue.Substring(0, nIndexOfE);
			double lfValue = double.Parse(lszValue, new CultureInfo("en-GB"));

            // Everything after 'E' is the signed exponent. For example, "2.5E-12" gives mantissa
            // 2.5 and exponent "-12", so 2.5 * 10^-12, and "1.23E+003" gives 1230.
            lszValue = p_szValue.Substring(nIndexOfE + 1);
            double lfExp = int.Parse(lszValue, Thread.CurrentThread.CurrentUICulture);

            return lfValue * Math.Pow(10.0, lfExp);
        }

        /// <summary>
        /// Checks the value of a bit.
        /// </summary>
        /// <param name="b">The byte to check.</param>
        /// <param name="BitNumber">The number of the bit to check (0 - 7).</param>
        /// <returns></returns>
        public static Boolean CheckBitSet(Byte b, Int32 BitNumber)
        {
            // Bit 0 is the least significant. For example, b = 0x05 with BitNumber 2 returns true.
            if (BitNumber < 8 && BitNumber > -1)
                return (b & (1 << BitNumber)) > 0;
            else
                throw new System.InvalidOperationException("Der Wert für BitNumber " + BitNumber + " war nicht im zulässigen Bereich! (BitNumber = (min)0 - (max)7)");
        }


        /// <summary>
        /// Get path for data files
        /// </summary>
        /// <param name="p_szProductName"> Product name</param>
        /// <returns> Data path for LB201 and LB134</returns>
        public static string getDataPath(string p_szProductName)
        {
            Properties.Settings settings = new Properties.Settings();
            // Any product name other than the LB201 title falls back to the LB134 settings; the
            // other path getters and setters do the same.
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                return settings.data_path_lb201;
            else
                return settings.data_path_lb134;
        }

        /// <summary>
        /// Get path for backup-files
        /// </summary>
        /// <param name="p_szProductName"> Product name</param>
        /// <returns> Backup path for LB201 and LB134</returns>
        public static string getBackupPath(string p_szProductName)
        {
            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                return settings.backup_path_lb201;
            else
                return settings.backup_path_lb134;
        }

        /// <summary>
        /// Get path for clearance-measurment
        /// </summary>
        /// <param name="p_szProductName"> Product name</param>
        /// <returns> Clearance path for LB201 and LB134</returns>
        public static string getClearancePath(string p_szProductName)
        {
            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                return settings.clearance_meas_path_lb201;
            else
                return settings.clearance_meas_path_lb134;
        }

        /// <summary>
        /// Get path for system-test-files
        /// </summary>
        /// <param name="p_szProductName"> Product name</param>
        /// <returns> System test path for LB201 and LB134</returns>
        public static string getSystemTestPath(string p_szProductName)
        {
            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                return settings.system_test_path_lb201;
            else
                return settings.system_test_path_lb134;
        }

        /// <summary>
        /// Set data-path
        /// </summary>
        /// <param name="p_szProductName">Product name</param>
        /// <param name="p_szPath">New path to set</param>
        public static void setDataPath(string p_szProductName, string p_szPath)
        {
            // Callers append file names directly to the stored paths, so each path is stored with
            // a trailing backslash.
            if (!p_szPath.EndsWith("\\"))
                p_szPath += "\\";

            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                settings.data_path_lb201 = p_szPath;
            else
                settings.data_path_lb134 = p_szPath;
            // Persists the change so later Settings instances read the new path.
            settings.Save();
        }

        /// <summary>
        /// Set backup-path
        /// </summary>
        /// <param name="p_szProductName">Product name</param>
        /// <param name="p_szPath">New path to set</param>
        public static void setBackupPath(string p_szProductName, string p_szPath)
        {
            if (!p_szPath.EndsWith("\\"))
                p_szPath += "\\";

            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                settings.backup_path_lb201 = p_szPath;
            else
                settings.backup_path_lb134 = p_szPath;
            settings.Save();
        }

        /// <summary>
        /// Set clearance-path
        /// </summary>
        /// <param name="p_szProductName">Product name</param>
        /// <param name="p_szPath">New path to set</param>
        public static void setClearancePath(string p_szProductName, string p_szPath)
        {
            if (!p_szPath.EndsWith("\\"))
                p_szPath += "\\";

            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                settings.clearance_meas_path_lb201 = p_szPath;
            else
                settings.clearance_meas_path_lb134 = p_szPath;
            settings.Save();
        }

        /// <summary>
        /// Set system-test-path
        /// </summary>
        /// <param name="p_szProductName">Product name</param>
        /// <param name="p_szPath">New path to set</param>
        public static void setSystemTestPath(string p_szProductName, string p_szPath)
        {
            if (!p_szPath.EndsWith("\\"))
                p_szPath += "\\";

            Properties.Settings settings = new Properties.Settings();
            if (p_szProductName == Properties.Resources.str_titel_lb201)
                settings.system_test_path_lb201 = p_szPath;
            else
                settings.system_test_path_lb134 = p_szPath;
            settings.Save();
        }
    }
}
