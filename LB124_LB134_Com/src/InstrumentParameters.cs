/*
 * Keeps an instrument's system settings and forty detector parameter sets, and moves them between
 * this object, the instrument and parameter files. Each public load or save creates its own
 * CommPorts and opens it. It runs a private worker that sends one command per value and waits for
 * the reply that carries the same command text, repeats the worker whenever it throws, and then
 * closes the port. The last failure is shown in a message box and returned as false or an empty
 * string. Saves send only the values that differ from a start instance, unless backup is set. The
 * process methods apply one received answer, chosen by its command text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace LB124_LB134_Com
{
    /// <summary>
    /// Marked serializable, so serializing an instance also serializes the detector array and every
    /// DetectorParameters object in it, and those objects have to be serializable as well. Every
    /// command text in this class has eight characters. The code puts a two-digit, 1-based detector
    /// number at positions 4–5 and a two-digit channel or nuclide number at positions 6–7. The
    /// array indexes and most mode fields here are 0-based, so each read subtracts one and each
    /// write adds one back.
    /// </summary>
    [Serializable]
    public class InstrumentParameters
    {
        #region Member variables

        /// <summary>
        /// Instrument system parameters
        /// </summary>
        private DateTime m_dtDateTime;
        private bool m_bAutoSave;
        private bool m_bAutoSend;
        /// <summary>
        /// Both alarm flags start as true. Timeout, brightness, charge time and serial number below
        /// also have fixed starting values. An instance that was never loaded therefore carries
        /// these defaults, and a save that uses such an instance as its start state compares
        /// against them.
        /// </summary>
        bool m_bAlarmOptical = true;
        bool m_bAlarmAccustical = true;
        private int m_nFifoMemory;
        /// <summary>
        /// Held 0-based. A read subtracts one from the instrument's answer and a write adds one
        /// again, so an answer of 1 is stored as 0 and sent back as 1.
        /// </summary>
        private int m_nLanguage;
        private int m_nDeviceAdress;
        /// <summary>
        /// Stays at 30 until a read replaces it. A save sends the timeout only when it differs from
        /// the start instance, so against a fresh start instance it goes out only if it is no
        /// longer 30.
        /// </summary>
        int m_nTimeoutInstrument = 30;
        /// <summary>
        /// Starts at 1 in this 0-based form, which the save would send as 2.
        /// </summary>
        int m_nBrightness = 1;
        bool m_bKeySounds;
        int m_nCellType;
        bool m_bChargeMode;
        int m_nChargeTime = 12;
        /// <summary>
        /// Replaced by the instrument's answer on a full system load. The save writes it back only
        /// when it changed and the settings mark the serial number as editable; backup does not
        /// force that write.
        /// </summary>
        int m_nSerialNumberInstrument = 1001;
        /// <summary>
        /// Holds the instrument's answer minus one, like language and brightness. An answer of 3 is
        /// stored as 2, and the save and the export both send 3 again.
        /// </summary>
        private int m_nBaudrate;
        /// <summary>
        /// Set only through its property. getNoUsedDetectors returns the instrument's answer as
        /// text and does not write it here.
        /// </summary>
        int m_nNoUsedDetectors;

        /// <summary>
        /// Detectors
        /// </summary>
        private DetectorParameters[] m_oDetectorsArray;        

        /// <summary>
        /// answer from instrument
        /// </summary>
        [NonSerialized] private String m_szAnswer = String.Empty;        

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public InstrumentParameters()
        {
            // init the detectors
            m_oDetectorsArray = new DetectorParameters[40];
            // Every one of the forty slots gets its own object, so indexes 0 to 39 never return
            // null unless the DetectorsArray setter replaces the array. The wire detector numbers
            // 01 to 40 map onto these slots.
            for (int i = 0; i < m_oDetectorsArray.Length; i++)
            {
                m_oDetectorsArray[i] = new DetectorParameters();
            }         
        }

        #region Properties

        public DateTime DateTime
        {
            get { return m_dtDateTime; }
            set { m_dtDateTime = value; }
        }

        public bool AutoSave
        {
            get { return m_bAutoSave; }
            set { m_bAutoSave = value; }
        }

        public bool AutoSend
        {
            get { return m_bAutoSend; }
            set { m_bAutoSend = value; }
        }

        public int FifoMemory
        {
            get { return m_nFifoMemory; }
            set { m_nFifoMemory = value; }
        }

        public int Language
        {
            get { return m_nLanguage; }
            set { m_nLanguage = value; }
        }

        public int DeviceAdress
        {
            get { return m_nDeviceAdress; }
            set { m_nDeviceAdress = value; }
        }

        public bool AlarmOptical
        {
            get { return m_bAlarmOptical; }
            set { m_bAlarmOptical = value; }
        }

        public bool AlarmAccustical
        {
            get { return m_bAlarmAccustical; }
            set { m_bAlarmAccustical = value; }
        }

        public bool KeySounds
        {
            get { return m_bKeySounds; }
            set { m_bKeySounds = value; }
        }

        public int TimeoutInstrument
        {
            get { return m_nTimeoutInstrument; }
            set { m_nTimeoutInstrument = value; }
        }

        public int Brightness
        {
            get { return m_nBrightness; }
            set { m_nBrightness = value; }
        }

        public int CellType
        {
            get { return m_nCellType; }
            set { m_nCellType = value; }
        }
        
        public bool ChargeMode
        {
            get { return m_bChargeMode; }
            set { m_bChargeMode = value; }
        }

        public int ChargeTime
        {
            get { return m_nChargeTime; }
            set { m_nChargeTime = value; }
        }

        public int SerialNumberInstrument
        {
            get { return m_nSerialNumberInstrument; }
            set { m_nSerialNumberInstrument = value; }
        }

        public int Baudrate
        {
            get { return m_nBaudrate; }
            set { m_nBaudrate = value; }
        }

        public int NoUsedDetectors
        {
            get { return m_nNoUsedDetectors; }
            set { m_nNoUsedDetectors = value; }
        }

        /// <summary>
        /// Returns the live array, not a copy, so changes made through it change this instance. If
        /// a start instance shared the same array, every comparison in the detector and nuclide
        /// saves would find equal values, and only backup mode would send anything.
        /// </summary>
        public DetectorParameters[] DetectorsArray
        {
            get { return m_oDetectorsArray; }
            set { m_oDetectorsArray = value; }
        }              

        /// <summary>
        /// The full reply, as stored before getPara, from the most recent of the detector reads
        /// that keep it: the 0201, 0202 and 0203 reads of Part 1 and the 0220 read of Part 2. The
        /// field is marked NonSerialized, so after binary deserialization it is null rather than
        /// empty, because field initializers are not run then.
        /// </summary>
        public String Answer
        {
            get { return m_szAnswer; }
            set { m_szAnswer = value; }
        }

        #endregion                               

        #region System Parameters

        /// <summary>
        /// Loads the system parameters
        /// </summary>
        /// <returns>True if successful</returns>
        public bool loadSystemParametersFromInstrument()
        {
            // Each public call builds its own CommPorts. No port stays open between public calls,
            // so every load, save or single read opens the port at its start and closes it on
            // every way out.
            CommPorts oCommPort = new CommPorts();
            
            // If the open fails, the close is still called before returning false, and no message
            // is shown. Only failures of the exchange itself reach the message box.
            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {                
                // Up to four calls of the same worker on the same open port. Each retry starts
                // again at the first command, so fields that the failed attempt already stored are
                // read again. Any exception counts as a failure, including a FormatException from
                // parsing a malformed answer, not only a missing reply.
                getSystemParametersFromInstrument(oCommPort);
            }
            catch (System.Exception)
            {
                try
                {
                    getSystemParametersFromInstrument(oCommPort);
                }
                catch (System.Exception)
                {
                    try
                    {
                        getSystemParametersFromInstrument(oCommPort);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getSystemParametersFromInstrument(oCommPort);
                        }
                        catch (System.Exception e)
                        {
                            // Only the fourth failure is reported. The port is closed before the
                            // modal message box appears, so it is not held while the box waits for
                            // the user. Fields that the last attempt already stored keep their new
                            // values, so a false result can leave the object partly updated.
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);    
                            return false;
                        }
                    }
                }
            }
            
            // Reached only when one worker call completed all sixteen reads without throwing, so
            // every system field now holds the instrument's answer.
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Loads the system parameters part because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        private void getSystemParametersFromInstrument(CommPorts p_oCommPorts)
        {                                    
            // Each block sends the bare command, waits for the reply whose command matches it,
            // takes the parameter text with getPara and converts it. The block order is the order
            // of the sixteen exchanges. A throw at any block skips the rest and returns control to
            // the retry in the caller.
            String szAnswer = "00010100";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010100");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The instrument answers 1-based: an answer of 1 gives 0 here, and
            // saveSystemParametersToInstrument adds the one back.
            m_nBrightness = Int32.Parse(szAnswer) - 1;

            szAnswer = "00010200";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010200");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The text is parsed with German culture rules, so it is read in day.month.year order.
            // This is the same layout that the save builds from two-digit day and month, a
            // four-digit year and a 24-hour time.
            m_dtDateTime = DateTime.Parse(szAnswer, new CultureInfo("DE-de"));

            szAnswer = "00010300";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010300");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_nLanguage = Int32.Parse(szAnswer) - 1;

            szAnswer = "00010400";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010400");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Here only the exact text 00 clears the flag. An answer of 01 or 1 sets AutoSave, as
            // would any other text.
            m_bAutoSave = (szAnswer == "00") ? false : true;

            szAnswer = "00010500";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010500");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_bAutoSend = (szAnswer == "00") ? false : true;

            szAnswer = "00010600";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010600");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Stored as the plain number, without the one-step shift applied to brightness,
            // language and baud rate. The save and the export send it back unchanged.
            m_nFifoMemory = Int32.Parse(szAnswer);

            szAnswer = "00010700";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010700");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The value read here becomes the reference for the save. There a change is written to
            // the instrument and also stored in the user settings.
            m_nDeviceAdress = Int32.Parse(szAnswer);

            szAnswer = "00010800";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010800");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_bAlarmOptical = (szAnswer == "00") ? false : true;

            szAnswer = "00010801";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010801");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_bAlarmAccustical = (szAnswer == "00") ? false : true;

            szAnswer = "00010802";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010802");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_bKeySounds = (szAnswer == "00") ? false : true;

            szAnswer = "00010900";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00010900");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Replaces the default of 30 only when this read parses. If a later block throws, this
            // value stays as read while the retry starts over.
            m_nTimeoutInstrument = Int32.Parse(szAnswer);

            szAnswer = "00011000";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00011000");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Cell type is kept as the instrument's number, not shifted.
            m_nCellType = Int32.Parse(szAnswer);

            szAnswer = "00011100";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00011100");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The same 00 test as the other polled flags: only 00 turns charge mode off.
            m_bChargeMode = (szAnswer == "00") ? false : true;

            szAnswer = "00011101";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00011101");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_nChargeTime = Int32.Parse(szAnswer);

            szAnswer = "00011200";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00011200");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Overwrites the default of 1001 with the instrument's serial number. Int32.Parse
            // throws on non-numeric text, and that throw triggers a retry of the whole worker.
            m_nSerialNumberInstrument = Int32.Parse(szAnswer);

            szAnswer = "00011300";
            p_oCommPorts.sendInstrument(szAnswer);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, "00011300");
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The last read of the sequence. It is shifted by one like brightness and language, so
            // an answer of 2 is stored as 1.
            m_nBaudrate = Int32.Parse(szAnswer)-1;
          
            return;
        }

        /// <summary>
        /// Process the system parameters when answer is received
        /// </summary>
        /// <param name="p_szAnswer">received Answer</param>
        public void processSystemParameters(String p_szAnswer)
        {
            // is tthe command-string that was sent
            CommPorts oCommPorts = new CommPorts();            
            // getCommand throws when the answer has no second part after a '*' or that part is
            // shorter than sixteen characters. A malformed answer therefore ends this method
            // before any field changes.
            String szCommand = getCommand(p_szAnswer);

            // One answer updates one field. A command without a case here, such as a detector
            // command, passes through with no effect. Parse errors are not caught here and reach
            // the caller. Flags go through isFlagOn rather than the exact 00 test of the polled
            // read.
            switch (szCommand)
            {
                case "00010100":
                    // Same one-step shift as in the polled read: an answer of 2 becomes 1.
                    m_nBrightness = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "00010200":
                    // The date is parsed with the German culture, as in the polled load.
                    m_dtDateTime = DateTime.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("DE-de"));
                    break;
                case "00010300":
                    // Language is shifted the same way: an answer of 1 is stored as 0.
                    m_nLanguage = Int32.Parse(oCommPorts.getPara(p_szAnswer))-1;
                    break; 
                case "00010400":
                    m_bAutoSave = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010500":
                    m_bAutoSend = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010600":
                    m_nFifoMemory = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010700":
                    m_nDeviceAdress = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010800":
                    m_bAlarmOptical = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010801":
                    m_bAlarmAccustical = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010802":
                    m_bKeySounds = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00010900":
                    m_nTimeoutInstrument = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00011000":
                    m_nCellType = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00011100":
                    m_bChargeMode = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00011101":
                    m_nChargeTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00011200":
                    m_nSerialNumberInstrument = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "00011300":
                    m_nBaudrate = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break; 
            }

            return;
        }

        /// <summary>
        /// Saves the system parameters
        /// </summary>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        /// <returns>True if successful</returns>
        public bool saveSystemParametersToInstrument(InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            // Same open, retry and close frame as the load. A retry runs the worker from its first
            // changed value again, so writes that already went through are sent a second time.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {
                // p_oInstParaStart is only read, as the state to compare against. After a
                // successful save it still holds the old values, so saving again against it
                // resends the same differences.
                saveSystemParametersToInstrument(oCommPort, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {
                    saveSystemParametersToInstrument(oCommPort, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {
                        saveSystemParametersToInstrument(oCommPort, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveSystemParametersToInstrument(oCommPort, p_oInstParaStart, p_bBackup);
                        }
                        catch (System.Exception e)
                        {
                            // After the fourth failure the instrument can hold a mix of new and
                            // old values, because every write before the failing one has already
                            // been sent.
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                  
                            return false;
                        }
                    }
                }
            }

            // Reached only when every needed write got its reply, so the instrument now matches
            // this object for every value the worker covers.
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Sends each system value that differs from the start instance, or every value when
        /// p_bBackup is set, with three exceptions. The date goes out only when it differs and no
        /// backup is running. The device address goes out only when it differs. The serial number
        /// goes out only when it differs and the settings mark it editable. Each write sends the
        /// command plus the value and waits for the bare command; the reply text is discarded.
        /// </summary>
        private void saveSystemParametersToInstrument(CommPorts p_oCommPorts, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            // create settings object
            LB124_LB134_Com.Properties.Settings settings = new LB124_LB134_Com.Properties.Settings();                   
            // Example: a stored brightness of 0 that differs from the start value is sent as
            // 000101001. The field is 0-based and the wire value is one higher.
            if (p_oInstParaStart.Brightness != m_nBrightness || p_bBackup)
            {                
                szCommand = "00010100" + (m_nBrightness + 1);
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010100");
            }

            // Skipped during backup even when it differs, so a backup-mode save never overwrites
            // the instrument clock. Otherwise each date part is zero-padded: day 5 becomes 05,
            // hour 9 becomes 09, and the year always has four digits. The result is the
            // day.month.year form that the DE-de parse of the read expects.
            if (p_oInstParaStart.DateTime != m_dtDateTime && !p_bBackup)
            {
                szCommand = "00010200"
                            + m_dtDateTime.Day.ToString("d2")
                            + '.'
                            + m_dtDateTime.Month.ToString("d2")
                            + '.'
                            + m_dtDateTime.Year.ToString("d4")
                            + ' '
                            + m_dtDateTime.Hour.ToString("d2")
                            + ':'
                            + m_dtDateTime.Minute.ToString("d2")
                            + ':'
                            + m_dtDateTime.Second.ToString("d2");
                // The wait matches on the bare command text; the date appended to the sent command
                // is not part of it.
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010200");
            }

            // Example: a stored language of 0 is sent as 000103001.
            if (p_oInstParaStart.Language != m_nLanguage || p_bBackup)
            {
                szCommand = "00010300" + (m_nLanguage+1);
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010300");
            }

            if (p_oInstParaStart.AutoSave != m_bAutoSave || p_bBackup)
            {                
                String szTemp;
                // Flags are written as a single "1" or "0", although the polled reads test for
                // "00". The two forms must both stay as they are.
                szTemp = (m_bAutoSave == true) ? "1" : "0";
                szCommand = "00010400" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010400");
            }

            if (p_oInstParaStart.AutoSend != m_bAutoSend || p_bBackup)
            {
                String szTemp;
                // Reads the AutoSend property, which returns the same field compared in the
                // condition above.
                szTemp = (AutoSend == true) ? "1" : "0";
                szCommand = "00010500" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010500");
            }

            // Whole numbers are appended with default formatting and no padding: a FIFO value of 5
            // gives 000106005, and 12 gives 0001060012.
            if (p_oInstParaStart.FifoMemory != m_nFifoMemory || p_bBackup)
            {
                szCommand = "00010600" + m_nFifoMemory;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010600");
            }

            // Backup does not force this write: the address is sent only when it actually changed.
            // It is then also kept in the user settings as four digits, so 7 becomes 0007.
            if (p_oInstParaStart.DeviceAdress != m_nDeviceAdress)
            {
                szCommand = "00010700" + m_nDeviceAdress;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010700");
                
                // save the device adress to user config file
                settings.device_adress = m_nDeviceAdress.ToString("0000");
                // Reached only after the wait returned. If the wait throws, the setting keeps the
                // old address and the retry sends the write again.
                settings.Save();                
            }

            // The alarm flags and key sounds use the 1/0 form described above: true sends
            // 000108001, false sends 000108000.
            if (p_oInstParaStart.AlarmOptical != m_bAlarmOptical || p_bBackup)
            {
                String szTemp;
                szTemp = (m_bAlarmOptical == true) ? "1" : "0";
                szCommand = "00010800" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010800");
            }

            if (p_oInstParaStart.AlarmAccustical != m_bAlarmAccustical || p_bBackup)
            {
                String szTemp;
                szTemp = (m_bAlarmAccustical == true) ? "1" : "0";
                szCommand = "00010801" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010801");
            }

            if (p_oInstParaStart.KeySounds != m_bKeySounds || p_bBackup)
            {
                String szTemp;
                szTemp = (m_bKeySounds == true) ? "1" : "0";
                szCommand = "00010802" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010802");
            }

            if (p_oInstParaStart.TimeoutInstrument != m_nTimeoutInstrument || p_bBackup)
            {
                szCommand = "00010900" + m_nTimeoutInstrument;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00010900");
            }

            if (p_oInstParaStart.CellType != m_nCellType || p_bBackup)
            {
                szCommand = "00011000" + m_nCellType;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00011000");
            }

            if (p_oInstParaStart.ChargeMode != m_bChargeMode || p_bBackup)
            {
                String szTemp;
                szTemp = (m_bChargeMode == true) ? "1" : "0";
                szCommand = "00011100" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00011100");
            }

            if (p_oInstParaStart.ChargeTime != m_nChargeTime || p_bBackup)
            {
                szCommand = "00011101" + m_nChargeTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00011101");
            }

            // Backup does not force this write either. The serial number is written only when it
            // changed and serial_number_inst_editable is true, so editing it in memory has no
            // effect on the instrument while that setting is false.
            if (p_oInstParaStart.SerialNumberInstrument != m_nSerialNumberInstrument &&
                 settings.serial_number_inst_editable)
            {
                szCommand = "00011200" + m_nSerialNumberInstrument;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00011200");
            }

            // The last write of the sequence. It is sent one higher than stored, so a stored 2
            // goes out as 000113003.
            if (p_oInstParaStart.Baudrate != m_nBaudrate || p_bBackup)
            {
                szCommand = "00011300" + (m_nBaudrate + 1);
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "00011300");
            }
        }

        /// <summary>
        /// Saves the system parameters to file
        /// </summary>
        /// <param name="p_szFullFilename">complete path with file name</param>
        /// <returns>True if successful</returns>
        public bool saveSystemParametersToFile(String p_szFullFilename)
        {
            // Writes fourteen system records, one per value, in the same order as the instrument
            // writes. The date and the serial number are not among them.
            try
            {
                // FileMode.Create empties an existing file. This export therefore starts a new
                // parameter file, and the detector and nuclide exports, which use Append, add
                // their records after it.
                FileStream fs = new FileStream(p_szFullFilename, FileMode.Create);
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    String szCommand;

                    // Each record is the command text wrapped by Utilities.createSendStringFile,
                    // followed by a newline and then spaces up to 90 characters. The padding comes
                    // after the newline, so it starts the next line. PadRight never shortens, so a
                    // record longer than 90 characters is written unpadded.
                    szCommand = "00010100" + (m_nBrightness + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "00010300" + (m_nLanguage+1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // Flags are exported in the same 1/0 form that the instrument writes use.
                    String szTemp;
                    szTemp = (m_bAutoSave == true) ? "1" : "0";
                    szCommand = "00010400" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_bAutoSend == true) ? "1" : "0";
                    szCommand = "00010500" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "00010600" + m_nFifoMemory;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // Unlike the instrument write, the device address is exported without a change
                    // check.
                    szCommand = "00010700" + m_nDeviceAdress;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_bAlarmOptical == true) ? "1" : "0";
                    szCommand = "00010800" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_bAlarmAccustical == true) ? "1" : "0";
                    szCommand = "00010801" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_bKeySounds == true) ? "1" : "0";
                    szCommand = "00010802" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "00010900" + m_nTimeoutInstrument;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "00011000" + m_nCellType;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_bChargeMode == true) ? "1" : "0";
                    szCommand = "00011100" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "00011101" + m_nChargeTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // Baud rate is exported one higher than stored, as in the instrument write,
                    // and is the last system record in the file.
                    szCommand = "00011300" + (m_nBaudrate+1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                }
                fs.Close();
            }
            catch (System.Exception e)
            {
                // An I/O error, for instance an unreachable path or a file held by another
                // program, shows only the exception message and returns false. Records written
                // before the failure can remain in the file.
                MessageBox.Show(e.Message);
                return false;

            }

            return true;
        }
        #endregion

        #region Detector Parameters

        /// <summary>
        /// Gets the detector name
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>detector name</returns>
        public String getDetectorName(int p_nIndex)
        {
            // Reads one detector value with two attempts and returns the raw parameter text.
            // p_nIndex is 0-based and goes out as a two-digit 1-based number, so index 0 sends
            // 02300100.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                // An empty return means either that the port did not open or that both attempts
                // failed. Only the second case shows a message.
                return String.Empty;
            }
            // 2 attempts
            String szCommand, szAnswer;
            // Two attempts here, against four in the full loads and saves. Both attempts use the
            // same open port without reopening it.
            try
            {
                szCommand = "0230" + nIndex.ToString("d2") + "00";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "0230" + nIndex.ToString("d2") + "00";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    // Closes the port and returns empty after the message, so the caller sees the
                    // same result as when the port does not open.
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);                
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            // The name is only returned, not stored in the detector array.
            // loadDetectorParametersFromInstrument fills DetectorName separately.
            return szAnswer;
        }

        /// <summary>
        /// Gets the detector mode
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>detector mode</returns>
        public String getDetectorMode(int p_nIndex)
        {
            // Same two-attempt read, with command 0235. The answer is returned as text. It is not
            // reduced by one the way Part 4 does when it stores DetectorMode, so the caller gets
            // the 1-based value.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "0235" + nIndex.ToString("d2") + "00";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);                
            }
            catch(System.Exception)
            {
                try
                {
                    szCommand = "0235" + nIndex.ToString("d2") + "00";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }            
          
            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Gets if the detector has two channels
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>detector has two channels</returns>
        public String getDetectorHasTwoChannels(int p_nIndex)
        {
            // Returns the raw 0214 answer. Part 2, by contrast, stores true for anything but 00,
            // so the caller of this method has to read the text itself.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "0214" + nIndex.ToString("d2") + "00";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "0214" + nIndex.ToString("d2") + "00";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }
            
            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Gets the number of nuclides
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>number of nuclides</returns>
        public String getNoNuclides(int p_nIndex)
        {
            // Reads command 0240 for one detector and returns the text. The value is not stored
            // anywhere in this object.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "0240" + nIndex.ToString("d2") + "00";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "0240" + nIndex.ToString("d2") + "00";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);                    
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Gets the number of fixed nuclides
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>number of fixed nuclides</returns>
        public String getNoFixedNuclides(int p_nIndex)
        {
            // Same pattern with command 0241. The answer is returned as text and not stored.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "0241" + nIndex.ToString("d2") + "00";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "0241" + nIndex.ToString("d2") + "00";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }        
        
        /// <summary>
        /// Gets the number of used detectors
        /// </summary>        
        /// <returns>number of used detectors</returns>
        public String getNoUsedDetectors()
        {
            // A system command with no detector number, sent as 00011400. The answer is returned
            // as text, and m_nNoUsedDetectors is left unchanged.
            CommPorts oCommPort = new CommPorts();            
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "00011400";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "00011400";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Gets the measured values of one channel of a detector
        /// </summary>
        /// <param name="p_nIndex">detector index</param>
        /// <param name="p_nChannel">0 alpha (or the single channel), 1 beta</param>
        /// <returns>gross rate (cps):measuring time (s):integral counts:cycles:status</returns>
        public String getMeasValues(int p_nIndex, int p_nChannel)
        {
            // Unlike the other single reads, the last two digits carry p_nChannel as given, not
            // shifted. Detector index 2 with channel 1 sends 02420301.
            CommPorts oCommPort = new CommPorts();
            int nIndex = p_nIndex + 1;
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                // Read only: the answer is colon-separated like the nuclide record and returned
                // as raw text.
                szCommand = "0242" + nIndex.ToString("d2") + p_nChannel.ToString("d2");
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "0242" + nIndex.ToString("d2") + p_nChannel.ToString("d2");
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Gets the phones relais
        /// </summary>      
        /// <returns>phones relais</returns>
        public String getPhonesRelais()
        {
            // Reads the fixed command 03040100, which has no detector number, and returns its
            // parameter text.
            CommPorts oCommPort = new CommPorts();
            String szCommand, szAnswer;

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return String.Empty;
            }
            // 2 attempts
            try
            {
                szCommand = "03040100";
                oCommPort.sendInstrument(szCommand);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    szCommand = "03040100";
                    oCommPort.sendInstrument(szCommand);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    return String.Empty;
                }
            }

            oCommPort.CloseCommPortInstrument();
            return szAnswer;
        }

        /// <summary>
        /// Set the phones relais
        /// </summary>      
        /// <param name="p_szData">phones relais</param>
        public void setPhonesRelais(String p_szData)
        {
            // Writes p_szData appended to the fixed command and has no return value. A failure of
            // both attempts shows only the message box, so the caller cannot tell from this call
            // whether the write succeeded.
            CommPorts oCommPort = new CommPorts();
            

            // If the open fails, the port is closed and nothing is sent.
            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();                
                return;
            }
            // 2 attempts
            try
            {
                String szCommand;                
                String szAnswer;

                szCommand = "03040100";
                // Example: data 1 is sent as 030401001, and the wait still matches on the bare
                // 03040100. The parameter read from the reply is not used.
                oCommPort.sendInstrument(szCommand + p_szData);
                szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                szAnswer = oCommPort.getPara(szAnswer);
            }
            catch (System.Exception)
            {
                try
                {
                    String szCommand;
                    String szAnswer;

                    szCommand = "03040100";
                    oCommPort.sendInstrument(szCommand + p_szData);
                    szAnswer = oCommPort.waitMessageInstrument(3, false, szCommand);
                    szAnswer = oCommPort.getPara(szAnswer);                   
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);                    
                }
            }
            
            oCommPort.CloseCommPortInstrument();
            
        }


        /// <summary>
        /// Loads the detector parameters
        /// </summary>
        /// <param name="p_nIndex">index</param>
        /// <returns>True if successful</returns>
        public bool loadDetectorParametersFromInstrument(int p_nIndex)
        {
            // Reads every parameter of one detector in four parts. Each part gets up to four
            // attempts on its own, so a failure late in the sequence does not repeat the parts
            // that already finished.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {
                // Part 1 covers the times, the measuring and averaging modes, time constant,
                // accuracy, sigma factor, both preset errors and the cycle count.
                getDetectorParametersFromInstrumentPart1(oCommPort, p_nIndex);
            }
            catch (System.Exception)
            {
                try
                {
                    getDetectorParametersFromInstrumentPart1(oCommPort, p_nIndex);
                }
                catch (System.Exception)
                {
                    try
                    {
                        getDetectorParametersFromInstrumentPart1(oCommPort, p_nIndex);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getDetectorParametersFromInstrumentPart1(oCommPort, p_nIndex);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                   
                            return false;
                        }
                    }
                }
            }

            // The parts run in order. A part that fails four times returns false at once, while
            // fields filled by earlier parts stay in the array, so a false result can leave the
            // detector partly loaded.
            try
            {
                getDetectorParametersFromInstrumentPart2(oCommPort, p_nIndex);
            }
            catch (System.Exception)
            {
                try
                {
                    getDetectorParametersFromInstrumentPart2(oCommPort, p_nIndex);
                }
                catch (System.Exception)
                {
                    try
                    {
                        getDetectorParametersFromInstrumentPart2(oCommPort, p_nIndex);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getDetectorParametersFromInstrumentPart2(oCommPort, p_nIndex);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                    
                            return false;
                        }
                    }
                }
            }
            
            // Part 2 stores DetectorHasTwoChannels and Part 3 stores DetectorName. The nuclide
            // load reads both to decide how name and unit characters are converted, so nuclides
            // should be read after this load.
            try
            {
                getDetectorParametersFromInstrumentPart3(oCommPort, p_nIndex);
            }
            catch (System.Exception)
            {
                try
                {
                    getDetectorParametersFromInstrumentPart3(oCommPort, p_nIndex);
                }
                catch (System.Exception)
                {
                    try
                    {
                        getDetectorParametersFromInstrumentPart3(oCommPort, p_nIndex);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getDetectorParametersFromInstrumentPart3(oCommPort, p_nIndex);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                    
                            return false;
                        }
                    }
                }
            }

            // Part 4 ends with the twelve-field menu record. A short or malformed record throws
            // there and repeats all of Part 4.
            try
            {
                getDetectorParametersFromInstrumentPart4(oCommPort, p_nIndex);                
            }
            catch (System.Exception)
            {
                try
                {
                    getDetectorParametersFromInstrumentPart4(oCommPort, p_nIndex);                    
                }
                catch (System.Exception)
                {
                    try
                    {
                        getDetectorParametersFromInstrumentPart4(oCommPort, p_nIndex);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getDetectorParametersFromInstrumentPart4(oCommPort, p_nIndex);                            
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                    
                            return false;
                        }
                    }
                }
            }

            // Reached only when all four parts completed.
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Loads the detector parameters part 1 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">detector index</param>
        private void getDetectorParametersFromInstrumentPart1(CommPorts p_oCommPorts, int p_nIndex)
        {            
            // Turns the 0-based array index into the two-digit detector number of the command.
            // Index 4 becomes 05, so the first command here is 02010500. An index outside 0–39
            // throws at the array access after the command has gone out, and the caller retries it
            // like a communication error.
            int nIndex = p_nIndex + 1;
            String szCommand = "0201" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);
            // The full reply is kept in m_szAnswer for the Answer property before getPara takes
            // the parameter from it.
            m_szAnswer = szAnswer;
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasTime = Int32.Parse(szAnswer);

            szCommand = "0202" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);
            m_szAnswer = szAnswer;
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].BkgMeasTime = Int32.Parse(szAnswer);

            szCommand = "0203" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);
            m_szAnswer = szAnswer;
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].ReleaseMeasTime = Int32.Parse(szAnswer);

            szCommand = "0204" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Mode replies are 1-based: an answer of 01 parses as 1 and is stored as 0.
            m_oDetectorsArray[p_nIndex].MeasMode = Int32.Parse(szAnswer) - 1;

            szCommand = "0205" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].AveragingMode = Int32.Parse(szAnswer) - 1;

            szCommand = "0206" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Decimal values are parsed with en-GB rules, so '.' is the decimal separator whatever
            // the computer's regional settings are. Under German rules, 0.25 would parse as 25,
            // because '.' is a group separator there.
            m_oDetectorsArray[p_nIndex].TimeConstant = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0207" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].Accuracy = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0208" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SigmaFactor = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0209" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The last two command digits choose the channel: 00 fills the Alpha field and 01 the
            // Beta field. The same pattern repeats for ranges, background values, nuclide
            // selections, grid factors, dead times, release values and ticks.
            m_oDetectorsArray[p_nIndex].PresetErrorAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0209" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].PresetErrorBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0211" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The cycle count is a whole number with no shift.
            m_oDetectorsArray[p_nIndex].NoCycles = Int32.Parse(szAnswer);

            return;
        }

        /// <summary>
        /// Loads the detector parameters part 2 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">detector index</param>
        private void getDetectorParametersFromInstrumentPart2(CommPorts p_oCommPorts, int p_nIndex)
        {
            // Part 2 covers the measuring ranges, the channel flag, the DIN/ISO flag, HVCntrl1,
            // failure time and threshold, the alpha and beta background, and the measured
            // background time. A throw anywhere in it repeats the whole part.
            int nIndex = p_nIndex + 1;
            String szCommand = "0212" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasRangeLowAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0212" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasRangeLowBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0213" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasRangeHighAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0213" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasRangeHighBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0214" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Anything other than 00 marks a two-channel detector. Together with DetectorName from
            // Part 3, this flag decides how nuclide names and units are converted when they are
            // read later.
            m_oDetectorsArray[p_nIndex].DetectorHasTwoChannels = (szAnswer == "00") ? false : true;

            szCommand = "0215" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Same 00 test for the DIN/ISO flag. This field is filled only by this polled read;
            // processDetectorParameters has no case for 15.
            m_oDetectorsArray[p_nIndex].DetectorDIN_ISO = (szAnswer == "00") ? false : true;
            
            szCommand = "0216" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].HVCntrl1 = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0217" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].FailureTime = Int32.Parse(szAnswer);

            szCommand = "0218" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].FailureThresholdBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0219" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);   
            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].BkgAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0219" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].BkgBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0220" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);
            // Keeps the full reply for the Answer property, as the first three reads of Part 1 do.
            m_szAnswer = szAnswer;
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].MeasuredBkgTime = Int32.Parse(szAnswer);
        }

        /// <summary>
        /// Loads the detector parameters part 3 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">detector index</param>
        private void getDetectorParametersFromInstrumentPart3(CommPorts p_oCommPorts, int p_nIndex)
        {
            // Part 3 covers the system test values, the two selected nuclides, grid factors, dead
            // times and the detector name.
            int nIndex = p_nIndex + 1;
            String szCommand = "0221" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SystemTestComparisonValue = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0222" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SystemTestMeasTime = Int32.Parse(szAnswer);

            szCommand = "0223" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Nuclide selections are held 0-based. An answer of 03 is stored as 2, and the save
            // sends 2 + 1 as 03 again.
            m_oDetectorsArray[p_nIndex].SystemTestSelectedNuclide = Int32.Parse(szAnswer) - 1;

            szCommand = "0224" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SystemTestMaxDeviation = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0225" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedNuclideAlpha = Int32.Parse(szAnswer) - 1;

            szCommand = "0225" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedNuclideBeta = Int32.Parse(szAnswer) - 1;

            szCommand = "0227" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].GridTransmissionFactorA = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0227" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].GridTransmissionFactorB = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0228" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].DeadTimeAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0228" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].DeadTimeBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0230" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // The name is stored exactly as received, with no character conversion. The nuclide
            // read compares it with two fixed names when it chooses a conversion.
            m_oDetectorsArray[p_nIndex].DetectorName = szAnswer;            

            return;
        }
              
        /// <summary>
        /// Loads the detector parameters part 4 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">detector index</param>
        private void getDetectorParametersFromInstrumentPart4(CommPorts p_oCommPorts, int p_nIndex)
        {
            // Part 4 covers the release nuclides and thresholds, display and detector mode, the
            // serial number, the tick flags and the menu record.
            int nIndex = p_nIndex + 1;
            String szCommand = "0231" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideAlpha = Int32.Parse(szAnswer) - 1;

            szCommand = "0231" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideBeta = Int32.Parse(szAnswer) - 1;

            szCommand = "0232" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].ReleaseThresholdAlpha = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0232" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].ReleaseThresholdBeta = Double.Parse(szAnswer, new CultureInfo("en-GB"));

            szCommand = "0233" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Display mode is stored 0-based. The save sends it back as two digits, so a stored 0
            // goes out as 01.
            m_oDetectorsArray[p_nIndex].DisplayMode = Int32.Parse(szAnswer) - 1;

            szCommand = "0235" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].DetectorMode = Int32.Parse(szAnswer) - 1;

            szCommand = "0236" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SerialNumberDetector = Int32.Parse(szAnswer);

            szCommand = "0237" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Ticks use the same 00 test: only 00 turns them off.
            m_oDetectorsArray[p_nIndex].TicksAlpha = (szAnswer == "00") ? false : true;

            szCommand = "0237" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);                                    
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].TicksBeta = (szAnswer == "00") ? false : true;

            // The menu record is split on ';', ':' and '*'. A reply of twelve colon-separated
            // numbers ending in '*' gives parts 0 to 11 plus an empty last part. Fewer than twelve
            // parts raise IndexOutOfRangeException, which the caller retries like any other
            // failure.
            char[] cSeperator = new char[] { ';', ':', '*' };
            szCommand = "0238" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            String[] aszParts = szAnswer.Split(cSeperator);
            // The positions are fixed: 0 is the background menu and 11 the ticks menu. The save
            // and the export rebuild the record in this same order.
            m_oDetectorsArray[p_nIndex].BackgroundMenu = Int32.Parse(aszParts[0]);
            m_oDetectorsArray[p_nIndex].MeasModeMenu = Int32.Parse(aszParts[1]);
            m_oDetectorsArray[p_nIndex].MeasParamMenu = Int32.Parse(aszParts[2]);
            m_oDetectorsArray[p_nIndex].NuclidesMenu = Int32.Parse(aszParts[3]);
            m_oDetectorsArray[p_nIndex].IntegralResetMenu = Int32.Parse(aszParts[4]);
            m_oDetectorsArray[p_nIndex].DisplayModeMenu = Int32.Parse(aszParts[5]);
            m_oDetectorsArray[p_nIndex].MemoryMenu = Int32.Parse(aszParts[6]);
            m_oDetectorsArray[p_nIndex].SystemTestMenu = Int32.Parse(aszParts[7]);
            m_oDetectorsArray[p_nIndex].ReleaseMenu = Int32.Parse(aszParts[8]);
            m_oDetectorsArray[p_nIndex].ParametersMenu = Int32.Parse(aszParts[9]);
            m_oDetectorsArray[p_nIndex].AlarmModeMenu = Int32.Parse(aszParts[10]);
            m_oDetectorsArray[p_nIndex].TicksMenu = Int32.Parse(aszParts[11]);
        }

        /// <summary>
        /// Process the detector parameters when answer is received
        /// </summary>
        /// <param name="p_szAnswer">received Answer</param>
        public void processDetectorParameters(String p_szAnswer)
        {
            CommPorts oCommPorts = new CommPorts();
            // Example: command 02190301 gives szPara1 = 19, detector number 03 and so index 2, and
            // szPara2 = 01, which selects BkgBeta below.
            String szCommand = getCommand(p_szAnswer);
            String szPara1 = szCommand.Substring(2, 2);
            String szPara2 = szCommand.Substring(6, 2);
            // A detector number of 00 gives -1, and one above 40 gives an index past the array.
            // Either throws IndexOutOfRangeException as soon as a matching case sets a field, and
            // nothing here catches it.
            int nDetectorIndex = Int32.Parse(szCommand.Substring(4, 2)) - 1;

            // Parameter codes without a case here, and channel digits other than 00 or 01 in the
            // nested switches, leave the detector unchanged.
            switch (szPara1)
            {
                case "01":
                    m_oDetectorsArray[nDetectorIndex].MeasTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "02":
                    m_oDetectorsArray[nDetectorIndex].BkgMeasTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "03":
                    m_oDetectorsArray[nDetectorIndex].ReleaseMeasTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "04":
                    m_oDetectorsArray[nDetectorIndex].MeasMode = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "05":
                    m_oDetectorsArray[nDetectorIndex].AveragingMode = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "06":
                    m_oDetectorsArray[nDetectorIndex].TimeConstant = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "07":
                    m_oDetectorsArray[nDetectorIndex].Accuracy = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "08":
                    m_oDetectorsArray[nDetectorIndex].SigmaFactor = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "09":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].PresetErrorAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].PresetErrorBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "11":
                    m_oDetectorsArray[nDetectorIndex].NoCycles = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "12":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].MeasRangeLowAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].MeasRangeLowBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "13":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].MeasRangeHighAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].MeasRangeHighBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "14":
                    // isFlagOn treats both 00 and 0 as false here, while the polled read in Part 2
                    // treats only 00 as false.
                    m_oDetectorsArray[nDetectorIndex].DetectorHasTwoChannels = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "16":
                    m_oDetectorsArray[nDetectorIndex].HVCntrl1 = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "17":
                    m_oDetectorsArray[nDetectorIndex].FailureTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "18":
                    m_oDetectorsArray[nDetectorIndex].FailureThresholdBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "19":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].BkgAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].BkgBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "21":
                    m_oDetectorsArray[nDetectorIndex].SystemTestComparisonValue = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "22":
                    m_oDetectorsArray[nDetectorIndex].SystemTestMeasTime = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "23":
                    m_oDetectorsArray[nDetectorIndex].SystemTestSelectedNuclide = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "24":
                    m_oDetectorsArray[nDetectorIndex].SystemTestMaxDeviation = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                    break;
                case "25":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].SelectedNuclideAlpha = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].SelectedNuclideBeta = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                                break;
                            }
                    }
                    break;
                case "27":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].GridTransmissionFactorA = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].GridTransmissionFactorB = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "28":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].DeadTimeAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].DeadTimeBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "30":
                    m_oDetectorsArray[nDetectorIndex].DetectorName = oCommPorts.getPara(p_szAnswer);
                    break;
                case "31":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].SelectedReleaseNuclideAlpha = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].SelectedReleaseNuclideBeta = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                                break;
                            }
                    }
                    break;
                case "32":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].ReleaseThresholdAlpha = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].ReleaseThresholdBeta = Double.Parse(oCommPorts.getPara(p_szAnswer), new CultureInfo("en-GB"));
                                break;
                            }
                    }
                    break;
                case "33":
                    m_oDetectorsArray[nDetectorIndex].DisplayMode = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "34":
                    // BurstFilter is set only by this case. None of the polled loads, saves or
                    // exports in this class read or write it.
                    m_oDetectorsArray[nDetectorIndex].BurstFilter = isFlagOn(oCommPorts.getPara(p_szAnswer));
                    break;
                case "35":
                    m_oDetectorsArray[nDetectorIndex].DetectorMode = Int32.Parse(oCommPorts.getPara(p_szAnswer)) - 1;
                    break;
                case "36":
                    m_oDetectorsArray[nDetectorIndex].SerialNumberDetector = Int32.Parse(oCommPorts.getPara(p_szAnswer));
                    break;
                case "37":
                    switch (szPara2)
                    {
                        case "00":
                            {
                                m_oDetectorsArray[nDetectorIndex].TicksAlpha = isFlagOn(oCommPorts.getPara(p_szAnswer));
                                break;
                            }
                        case "01":
                            {
                                m_oDetectorsArray[nDetectorIndex].TicksBeta = isFlagOn(oCommPorts.getPara(p_szAnswer));                                
                                break;
                            }
                    }
                    break;
                case "38":
                    // Same twelve-field menu record as the polled read in Part 4, split on the
                    // same separators and assigned in the same order.
                    String szData = oCommPorts.getPara(p_szAnswer);
                    char[] cSeperator = new char[] {';', ':', '*'};
                    String[] aszParts = szData.Split(cSeperator);
                    m_oDetectorsArray[nDetectorIndex].BackgroundMenu = Int32.Parse(aszParts[0]);
                    m_oDetectorsArray[nDetectorIndex].MeasModeMenu = Int32.Parse(aszParts[1]);
                    m_oDetectorsArray[nDetectorIndex].MeasParamMenu = Int32.Parse(aszParts[2]);
                    m_oDetectorsArray[nDetectorIndex].NuclidesMenu = Int32.Parse(aszParts[3]);
                    m_oDetectorsArray[nDetectorIndex].IntegralResetMenu = Int32.Parse(aszParts[4]);
                    m_oDetectorsArray[nDetectorIndex].DisplayModeMenu = Int32.Parse(aszParts[5]);
                    m_oDetectorsArray[nDetectorIndex].MemoryMenu = Int32.Parse(aszParts[6]);
                    m_oDetectorsArray[nDetectorIndex].SystemTestMenu = Int32.Parse(aszParts[7]);
                    m_oDetectorsArray[nDetectorIndex].ReleaseMenu = Int32.Parse(aszParts[8]);
                    m_oDetectorsArray[nDetectorIndex].ParametersMenu = Int32.Parse(aszParts[9]);
                    m_oDetectorsArray[nDetectorIndex].AlarmModeMenu = Int32.Parse(aszParts[10]);
                    m_oDetectorsArray[nDetectorIndex].TicksMenu = Int32.Parse(aszParts[11]);
                    break;
            }

            return;
        }

        /// <summary>
        /// Saves the detector parameters
        /// </summary>        
        /// <param name="p_nIndex">index</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        /// <returns>True if successful</returns>
        public bool saveDetectorParametersToInstrument(int p_nIndex, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            // Writes one detector in four parts that mirror the load, each with up to four
            // attempts. A part that keeps failing returns false after the earlier parts have
            // already been written, so the instrument can hold a mix of old and new values.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {
                // This instance and p_oInstParaStart are indexed with the same p_nIndex. An index
                // outside 0–39 throws inside the part, is retried like a communication error and
                // is then reported.
                saveDetectorParametersToInstrumentPart1(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {
                    saveDetectorParametersToInstrumentPart1(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {
                        saveDetectorParametersToInstrumentPart1(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveDetectorParametersToInstrumentPart1(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                        
                            return false;
                        }
                    }
                }
            }

            try
            {
                saveDetectorParametersToInstrumentPart2(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {
                    saveDetectorParametersToInstrumentPart2(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {
                        saveDetectorParametersToInstrumentPart2(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveDetectorParametersToInstrumentPart2(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                        
                            return false;
                        }
                    }
                }
            }

            try
            {
                saveDetectorParametersToInstrumentPart3(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {
                    saveDetectorParametersToInstrumentPart3(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {
                        saveDetectorParametersToInstrumentPart3(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveDetectorParametersToInstrumentPart3(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                        
                            return false;
                        }
                    }
                }
            }

            try
            {
                saveDetectorParametersToInstrumentPart4(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {
                    saveDetectorParametersToInstrumentPart4(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {
                        saveDetectorParametersToInstrumentPart4(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveDetectorParametersToInstrumentPart4(oCommPort, p_nIndex, p_oInstParaStart, p_bBackup);
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }

            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Saves the detector parameters part 1 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">index</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        private void saveDetectorParametersToInstrumentPart1(CommPorts p_oCommPorts, int p_nIndex, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            int nIndex = p_nIndex + 1;

            // Example: a MeasTime of 60 at index 0 that differs from the start value sends
            // 0201010060. The wait looks for 02010100, the command without its value.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasTime != m_oDetectorsArray[p_nIndex].MeasTime || p_bBackup)
            {
                szCommand = "0201" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0201" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].BkgMeasTime != m_oDetectorsArray[p_nIndex].BkgMeasTime || p_bBackup)
            {
                szCommand = "0202" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].BkgMeasTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0202" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].ReleaseMeasTime != m_oDetectorsArray[p_nIndex].ReleaseMeasTime || p_bBackup)
            {
                szCommand = "0203" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].ReleaseMeasTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0203" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasMode != m_oDetectorsArray[p_nIndex].MeasMode || p_bBackup)
            {
                // Measuring mode goes out 1-based and padded to two digits: a stored 0 is sent as
                // 01, a stored 9 as 10.
                szCommand = "0204" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].MeasMode + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0204" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].AveragingMode != m_oDetectorsArray[p_nIndex].AveragingMode || p_bBackup)
            {
                // Averaging mode is also shifted by one but not padded, so a stored 0 is sent as
                // 1.
                szCommand = "0205" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].AveragingMode + 1);
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0205" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].TimeConstant != m_oDetectorsArray[p_nIndex].TimeConstant || p_bBackup)
            {
                // Doubles are compared with exact equality, so any difference triggers the write.
                // They are formatted with en-GB rules so that '.' is the decimal separator the
                // read side expects.
                szCommand = "0206" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].TimeConstant.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0206" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].Accuracy != m_oDetectorsArray[p_nIndex].Accuracy || p_bBackup)
            {
                szCommand = "0207" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].Accuracy.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0207" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SigmaFactor != m_oDetectorsArray[p_nIndex].SigmaFactor || p_bBackup)
            {                
                szCommand = "0208" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SigmaFactor.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0208" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].PresetErrorAlpha != m_oDetectorsArray[p_nIndex].PresetErrorAlpha || p_bBackup)
            {
                // Preset errors are rounded to one decimal, so 12.34 is sent as 12.3. After a
                // reload, the stored value can then differ from the one that was set here.
                szCommand = "0209" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].PresetErrorAlpha.ToString("f1", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0209" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].PresetErrorBeta != m_oDetectorsArray[p_nIndex].PresetErrorBeta || p_bBackup)
            {
                szCommand = "0209" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].PresetErrorBeta.ToString("f1", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0209" + nIndex.ToString("d2") + "01");                
            }            

            return;
        }

        /// <summary>
        /// Saves the detector parameters part 2 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">index</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        private void saveDetectorParametersToInstrumentPart2(CommPorts p_oCommPorts, int p_nIndex, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            int nIndex = p_nIndex + 1;

            // The cycle count goes out as a plain whole number.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].NoCycles != m_oDetectorsArray[p_nIndex].NoCycles || p_bBackup)
            {
                szCommand = "0211" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].NoCycles;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0211" + nIndex.ToString("d2") + "00"); 
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasRangeLowAlpha != m_oDetectorsArray[p_nIndex].MeasRangeLowAlpha || p_bBackup)
            {
                // The low ranges carry four decimals, so 0.5 is sent as 0.5000. The high ranges
                // below use default formatting.
                szCommand = "0212" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasRangeLowAlpha.ToString("f4", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0212" + nIndex.ToString("d2") + "00");
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasRangeLowBeta != m_oDetectorsArray[p_nIndex].MeasRangeLowBeta || p_bBackup)
            {
                szCommand = "0212" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].MeasRangeLowBeta.ToString("f4", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0212" + nIndex.ToString("d2") + "01");                
            }                      

            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasRangeHighAlpha != m_oDetectorsArray[p_nIndex].MeasRangeHighAlpha || p_bBackup)
            {
                // The high ranges use default en-GB formatting, with no fixed number of decimals.
                szCommand = "0213" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasRangeHighAlpha.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0213" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasRangeHighBeta != m_oDetectorsArray[p_nIndex].MeasRangeHighBeta || p_bBackup)
            {
                szCommand = "0213" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].MeasRangeHighBeta.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0213" + nIndex.ToString("d2") + "01");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DetectorHasTwoChannels != m_oDetectorsArray[p_nIndex].DetectorHasTwoChannels || p_bBackup)
            {
                String szTemp;
                // The channel flag and the DIN/ISO flag are sent as 1 or 0. The read side treats
                // 00 as false and anything else as true.
                szTemp = (m_oDetectorsArray[p_nIndex].DetectorHasTwoChannels == true) ? "1" : "0";
                szCommand = "0214" + nIndex.ToString("d2") + "00" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0214" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DetectorDIN_ISO != m_oDetectorsArray[p_nIndex].DetectorDIN_ISO || p_bBackup)
            {
                String szTemp;
                szTemp = (m_oDetectorsArray[p_nIndex].DetectorDIN_ISO == true) ? "1" : "0";
                szCommand = "0215" + nIndex.ToString("d2") + "00" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0215" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].HVCntrl1 != m_oDetectorsArray[p_nIndex].HVCntrl1 || p_bBackup)
            {
                // HVCntrl1 is sent with two decimals, so 1.5 goes out as 1.50.
                szCommand = "0216" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].HVCntrl1.ToString("f2", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0216" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].FailureTime != m_oDetectorsArray[p_nIndex].FailureTime || p_bBackup)
            {
                szCommand = "0217" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].FailureTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0217" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].FailureThresholdBeta != m_oDetectorsArray[p_nIndex].FailureThresholdBeta || p_bBackup)
            {
                szCommand = "0218" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].FailureThresholdBeta.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0218" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].BkgAlpha != m_oDetectorsArray[p_nIndex].BkgAlpha || p_bBackup)
            {
                szCommand = "0219" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].BkgAlpha.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0219" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].BkgBeta != m_oDetectorsArray[p_nIndex].BkgBeta || p_bBackup)
            {
                szCommand = "0219" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].BkgBeta.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0219" + nIndex.ToString("d2") + "01");                
            }

            // The measured background time goes out as a whole number, the same way the other
            // times do.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].MeasuredBkgTime != m_oDetectorsArray[p_nIndex].MeasuredBkgTime || p_bBackup)
            {
                szCommand = "0220" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasuredBkgTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0220" + nIndex.ToString("d2") + "00");                
            }

            return;
        }

        /// <summary>
        /// Saves the detector parameters part 3 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">index</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        private void saveDetectorParametersToInstrumentPart3(CommPorts p_oCommPorts, int p_nIndex, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            int nIndex = p_nIndex + 1;

            // The system test comparison value uses default en-GB formatting.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].SystemTestComparisonValue != m_oDetectorsArray[p_nIndex].SystemTestComparisonValue || p_bBackup)
            {
                szCommand = "0221" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestComparisonValue.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0221" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SystemTestMeasTime != m_oDetectorsArray[p_nIndex].SystemTestMeasTime || p_bBackup)
            {
                szCommand = "0222" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestMeasTime;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0222" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SystemTestSelectedNuclide != m_oDetectorsArray[p_nIndex].SystemTestSelectedNuclide || p_bBackup)
            {
                // The selected system test nuclide is stored 0-based and goes out as two digits: 0
                // becomes 01.
                szCommand = "0223" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SystemTestSelectedNuclide + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0223" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SystemTestMaxDeviation != m_oDetectorsArray[p_nIndex].SystemTestMaxDeviation || p_bBackup)
            {
                // Sent with two decimals, as the dead times below are: 0.1 becomes 0.10.
                szCommand = "0224" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestMaxDeviation.ToString("f2", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0224" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SelectedNuclideAlpha != m_oDetectorsArray[p_nIndex].SelectedNuclideAlpha || p_bBackup)
            {
                szCommand = "0225" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SelectedNuclideAlpha + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0225" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SelectedNuclideBeta != m_oDetectorsArray[p_nIndex].SelectedNuclideBeta || p_bBackup)
            {
                szCommand = "0225" + nIndex.ToString("d2") + "01" + (m_oDetectorsArray[p_nIndex].SelectedNuclideBeta + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0225" + nIndex.ToString("d2") + "01");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].GridTransmissionFactorA != m_oDetectorsArray[p_nIndex].GridTransmissionFactorA || p_bBackup)
            {
                // The grid factors are sent with four decimals each, so 0.9 becomes 0.9000.
                szCommand = "0227" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].GridTransmissionFactorA.ToString("f4", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0227" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].GridTransmissionFactorB != m_oDetectorsArray[p_nIndex].GridTransmissionFactorB || p_bBackup)
            {
                szCommand = "0227" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].GridTransmissionFactorB.ToString("f4", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0227" + nIndex.ToString("d2") + "01");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DeadTimeAlpha != m_oDetectorsArray[p_nIndex].DeadTimeAlpha || p_bBackup)
            {
                szCommand = "0228" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].DeadTimeAlpha.ToString("f2", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0228" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DeadTimeBeta != m_oDetectorsArray[p_nIndex].DeadTimeBeta || p_bBackup)
            {
                szCommand = "0228" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].DeadTimeBeta.ToString("f2", new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0228" + nIndex.ToString("d2") + "01");                
            }
            
            // C# string != compares the characters, so only a real change in the text triggers
            // this write. The name is appended as it is, with no character conversion.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].DetectorName != m_oDetectorsArray[p_nIndex].DetectorName || p_bBackup)
            {
                szCommand = "0230" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].DetectorName;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0230" + nIndex.ToString("d2") + "00");                
            }

            return;
        }

        /// <summary>
        /// Saves the detector parameters part 4 because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">index</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        private void saveDetectorParametersToInstrumentPart4(CommPorts p_oCommPorts, int p_nIndex, InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            int nIndex = p_nIndex + 1;
            // create settings object
            LB124_LB134_Com.Properties.Settings settings = new LB124_LB134_Com.Properties.Settings();

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SelectedReleaseNuclideAlpha != m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideAlpha || p_bBackup)
            {
                // Release nuclides are stored 0-based and go out padded to two digits: 0 becomes
                // 01.
                szCommand = "0231" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideAlpha + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0231" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].SelectedReleaseNuclideBeta != m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideBeta || p_bBackup)
            {
                szCommand = "0231" + nIndex.ToString("d2") + "01" + (m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideBeta + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0231" + nIndex.ToString("d2") + "01");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].ReleaseThresholdAlpha != m_oDetectorsArray[p_nIndex].ReleaseThresholdAlpha || p_bBackup)
            {
                szCommand = "0232" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].ReleaseThresholdAlpha.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0232" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].ReleaseThresholdBeta != m_oDetectorsArray[p_nIndex].ReleaseThresholdBeta || p_bBackup)
            {
                szCommand = "0232" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].ReleaseThresholdBeta.ToString(new CultureInfo("en-GB"));
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0232" + nIndex.ToString("d2") + "01");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DisplayMode != m_oDetectorsArray[p_nIndex].DisplayMode || p_bBackup)
            {
                // Display mode is shifted by one and padded to two digits.
                szCommand = "0233" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].DisplayMode + 1).ToString("d2");
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0233" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].DetectorMode != m_oDetectorsArray[p_nIndex].DetectorMode || p_bBackup)
            {
                // Detector mode is shifted by one without padding, so a stored 1 goes out as 2.
                szCommand = "0235" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].DetectorMode + 1);
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0235" + nIndex.ToString("d2") + "00");                
            }

            // Follows the same rule as the instrument serial number: it is written only when it
            // changed and serial_number_detector_editable is true, and backup does not force it.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].SerialNumberDetector != m_oDetectorsArray[p_nIndex].SerialNumberDetector
                && settings.serial_number_detector_editable)
            {
                szCommand = "0236" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SerialNumberDetector;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0236" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].TicksAlpha != m_oDetectorsArray[p_nIndex].TicksAlpha || p_bBackup)
            {
                String szTemp;
                szTemp = (m_oDetectorsArray[p_nIndex].TicksAlpha == true) ? "1" : "0";
                szCommand = "0237" + nIndex.ToString("d2") + "00" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0237" + nIndex.ToString("d2") + "00");                
            }

            if (p_oInstParaStart.DetectorsArray[p_nIndex].TicksBeta != m_oDetectorsArray[p_nIndex].TicksBeta || p_bBackup)
            {
                String szTemp;
                szTemp = (m_oDetectorsArray[p_nIndex].TicksBeta == true) ? "1" : "0";
                szCommand = "0237" + nIndex.ToString("d2") + "01" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0237" + nIndex.ToString("d2") + "01");               
            }

            // A change in any of the twelve menu values, or backup mode, sends the whole menu
            // record, because all twelve share the single 0238 command.
            if (p_oInstParaStart.DetectorsArray[p_nIndex].BackgroundMenu != m_oDetectorsArray[p_nIndex].BackgroundMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].MeasModeMenu != m_oDetectorsArray[p_nIndex].MeasModeMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].MeasParamMenu != m_oDetectorsArray[p_nIndex].MeasParamMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].NuclidesMenu != m_oDetectorsArray[p_nIndex].NuclidesMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].IntegralResetMenu != m_oDetectorsArray[p_nIndex].IntegralResetMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].DisplayModeMenu != m_oDetectorsArray[p_nIndex].DisplayModeMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].MemoryMenu != m_oDetectorsArray[p_nIndex].MemoryMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].SystemTestMenu != m_oDetectorsArray[p_nIndex].SystemTestMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].ReleaseMenu != m_oDetectorsArray[p_nIndex].ReleaseMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].ParametersMenu != m_oDetectorsArray[p_nIndex].ParametersMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].AlarmModeMenu != m_oDetectorsArray[p_nIndex].AlarmModeMenu ||
                p_oInstParaStart.DetectorsArray[p_nIndex].TicksMenu != m_oDetectorsArray[p_nIndex].TicksMenu || p_bBackup)
            {
                // Example: menu values 1, 0, 1 and so on produce 1:0:1:… up to the twelfth value.
                // No closing '*' is added; the read side accepts '*' only as one of its
                // separators.
                String szTemp = m_oDetectorsArray[p_nIndex].BackgroundMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].MeasModeMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].MeasParamMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].NuclidesMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].IntegralResetMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].DisplayModeMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].MemoryMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].SystemTestMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].ReleaseMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].ParametersMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].AlarmModeMenu.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nIndex].TicksMenu.ToString();
                szCommand = "0238" + nIndex.ToString("d2") + "00" + szTemp;
                p_oCommPorts.sendInstrument(szCommand);
                p_oCommPorts.waitMessageInstrument(3, false, "0238" + nIndex.ToString("d2") + "00");
            }

            return;
        }

        /// <summary>
        /// Saves the detector parameters to file
        /// </summary>
        /// <param name="p_szFullFilename">complete path with file name</param>
        /// <param name="p_nIndex">index</param>
        /// <returns>True if successful</returns>
        public bool saveDetectorParametersToFile(String p_szFullFilename, int p_nIndex)
        {
            // Appends one detector's records to the file that saveSystemParametersToFile started.
            // The records use the same command texts as the instrument writes, each wrapped and
            // padded to 90 characters.
            int nIndex = p_nIndex + 1;
            try
            {
                // Append creates the file if it is missing and otherwise writes after the existing
                // records. Calling this twice for the same detector writes its block twice.
                FileStream fs = new FileStream(p_szFullFilename, FileMode.Append);
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    String szCommand;
                    
                    szCommand = "0201" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0202" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].BkgMeasTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0203" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].ReleaseMeasTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // Modes and selections are exported without the two-digit padding used for the
                    // instrument, so a stored MeasMode of 0 is 1 here but 01 there. Decimals use
                    // default en-GB formatting, without the fixed decimals of the instrument
                    // writes.
                    szCommand = "0204" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].MeasMode+1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0205" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].AveragingMode + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0206" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].TimeConstant.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0207" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].Accuracy.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                    
                    szCommand = "0208" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SigmaFactor.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0209" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].PresetErrorAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0209" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].PresetErrorBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0211" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].NoCycles;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0212" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasRangeLowAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0212" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].MeasRangeLowBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0213" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].MeasRangeHighAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0213" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].MeasRangeHighBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    String szTemp;
                    szTemp = (m_oDetectorsArray[p_nIndex].DetectorHasTwoChannels == true) ? "1" : "0";
                    szCommand = "0214" + nIndex.ToString("d2") + "00" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));                   

                    // No 0215 record is written. The export goes from the channel flag straight to
                    // HVCntrl1.
                    szCommand = "0216" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].HVCntrl1.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0217" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].FailureTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0218" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].FailureThresholdBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0219" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].BkgAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0219" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].BkgBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                                       
                    // No 0220 record is written. The export goes from the beta background straight
                    // to the system test comparison value.
                    szCommand = "0221" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestComparisonValue.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0222" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestMeasTime;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                    
                    szCommand = "0223" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SystemTestSelectedNuclide + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0224" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SystemTestMaxDeviation.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0225" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SelectedNuclideAlpha + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0225" + nIndex.ToString("d2") + "01" + (m_oDetectorsArray[p_nIndex].SelectedNuclideBeta + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0227" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].GridTransmissionFactorA.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0227" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].GridTransmissionFactorB.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0228" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].DeadTimeAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0228" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].DeadTimeBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                    
                    szCommand = "0230" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].DetectorName;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0231" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideAlpha + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0231" + nIndex.ToString("d2") + "01" + (m_oDetectorsArray[p_nIndex].SelectedReleaseNuclideBeta + 1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0232" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].ReleaseThresholdAlpha.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0232" + nIndex.ToString("d2") + "01" + m_oDetectorsArray[p_nIndex].ReleaseThresholdBeta.ToString(new CultureInfo("en-GB"));
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0233" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].DisplayMode+1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szCommand = "0235" + nIndex.ToString("d2") + "00" + (m_oDetectorsArray[p_nIndex].DetectorMode+1);
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // The detector serial number is exported without the editable check that
                    // guards the instrument write.
                    szCommand = "0236" + nIndex.ToString("d2") + "00" + m_oDetectorsArray[p_nIndex].SerialNumberDetector;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_oDetectorsArray[p_nIndex].TicksAlpha == true) ? "1" : "0";
                    szCommand = "0237" + nIndex.ToString("d2") + "00" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    szTemp = (m_oDetectorsArray[p_nIndex].TicksBeta == true) ? "1" : "0";
                    szCommand = "0237" + nIndex.ToString("d2") + "01" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));

                    // Rebuilds the twelve menu values in read order, separated by ':', for one
                    // 0238 record.
                    szTemp = m_oDetectorsArray[p_nIndex].BackgroundMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].MeasModeMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].MeasParamMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].NuclidesMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].IntegralResetMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].DisplayModeMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].MemoryMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].SystemTestMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].ReleaseMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].ParametersMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].AlarmModeMenu.ToString() + ':';
                                     szTemp += m_oDetectorsArray[p_nIndex].TicksMenu.ToString();
                    szCommand = "0238" + nIndex.ToString("d2") + "00" + szTemp;
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));                    
                }
                fs.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                return false;

            }

            return true;
        }
        #endregion

        #region Nuclide Parameters

        /// <summary>
        /// Loads the nuclide parameters
        /// </summary>      
        /// <param name="p_nDetectorIndex">index detector</param>
        /// <param name="p_nNuclideIndex">index nuclide</param>
        /// <returns>True if successful</returns>
        public bool loadNuclideParametersFromInstrument(int p_nDetectorIndex, int p_nNuclideIndex)
        {
            // Reads one nuclide of one detector with up to four attempts. Both indexes are 0-based
            // and become two-digit 1-based numbers in the 0239 command.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {
                // The worker uses the detector's DetectorHasTwoChannels and DetectorName, so those
                // should already be loaded. With the defaults, the single-channel conversion
                // applies.
                getNuclideParametersFromInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex);
            }
            catch (System.Exception)
            {
                try
                {
                    getNuclideParametersFromInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex);
                }
                catch (System.Exception)
                {
                    try
                    {
                        getNuclideParametersFromInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            getNuclideParametersFromInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex);                            
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);                    
                            return false;
                        }
                    }
                }
            }           
           
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Loads the nuclide parameters because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nDetectorIndex">index detector</param>
        /// <param name="p_nNuclideIndex">index nuclide</param>
        private void getNuclideParametersFromInstrument(CommPorts p_oCommPorts, int p_nDetectorIndex, int p_nNuclideIndex)
        {
            int nDetectorIndex = p_nDetectorIndex + 1;
            int nNuclideIndex = p_nNuclideIndex + 1;

            char[] cSeperator = new char[] { ';', ':', '*' };

            // Example: detector index 1 and nuclide index 4 send 02390205. The reply's parameter
            // is one colon-separated record whose field order is listed at
            // processNuclideParameters.
            String szCommand = "0239" + nDetectorIndex.ToString("d2") + nNuclideIndex.ToString("d2");
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            // Splitting on ';', ':' and '*' puts the eleven fields in aszParts[0] to aszParts[10],
            // with one more empty entry after the closing '*'. Fewer fields throw, and the caller
            // retries.
            String[] aszParts = szAnswer.Split(cSeperator);
            String szTemp = aszParts[0];
            // On single-channel detectors whose name is not one of the two listed, '?' becomes
            // 'µ', and so does a 'u' at the start of the name. Every other detector turns '??'
            // into 'βγ', or failing that '?' into 'α'.
            if ((m_oDetectorsArray[p_nDetectorIndex].DetectorHasTwoChannels == false) &&
                     m_oDetectorsArray[p_nDetectorIndex].DetectorName != "LB1341" &&
                     m_oDetectorsArray[p_nDetectorIndex].DetectorName != "LB6376")
            {
                if (szTemp.Contains("?") || szTemp.Contains("u"))
                {
                    szTemp = szTemp.Replace('?', 'µ');
                    // The 'u' is replaced only when the name begins with 'u': 'uX' becomes 'µX',
                    // while 'Xu' keeps its 'u'.
                    if (szTemp.IndexOf('u') == 0)
                    {
                        szTemp = szTemp.Replace('u', 'µ');
                    }                   
                }
                
            }
            else if (szTemp.Contains("??")) 
            {
                // Example: a name reading ??-1 is stored as βγ-1. '??' is checked before '?', so
                // the pair never turns into two 'α'.
                szTemp = szTemp.Replace("??", "βγ");
            }
            else if (szTemp.Contains("?"))  
            {
                 szTemp = szTemp.Replace('?', 'α');
            }
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].NuclideName = szTemp;
            // Only the exact text 0 clears Activated; 00 or 1 both set it.
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Activated = aszParts[1] == "0" ? false : true;
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedRadiationMode = Int32.Parse(aszParts[2]);
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].MassNumber = Int32.Parse(aszParts[3]);
            // Units go through Utilities.replaceAlphaBetaMicro with the same channel flag and
            // detector name that steer the name conversion above.
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Unit = Utilities.replaceAlphaBetaMicro(aszParts[4], m_oDetectorsArray[p_nDetectorIndex].DetectorHasTwoChannels, m_oDetectorsArray[p_nDetectorIndex].DetectorName);
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].AlarmThreshold = Double.Parse(aszParts[5], new CultureInfo("en-GB"));
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralThreshold = Double.Parse(aszParts[6], new CultureInfo("en-GB"));
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralUnit = Utilities.replaceAlphaBetaMicro(aszParts[7], m_oDetectorsArray[p_nDetectorIndex].DetectorHasTwoChannels, m_oDetectorsArray[p_nDetectorIndex].DetectorName);
            m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedReferenceTime = Int32.Parse(aszParts[8]);
            // Calibration factors that contain an upper-case E go to Utilities.convertEFormat. All
            // others are parsed with en-GB rules.
            if (aszParts[9].Contains("E"))
            {
                m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN = Utilities.convertEFormat(aszParts[9]);
            }
            else
            {
                m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN = Double.Parse(aszParts[9], new CultureInfo("en-GB"));
            }
            if (aszParts[10].Contains("E"))
            {
                m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO = Utilities.convertEFormat(aszParts[10]);
            }
            else
            {
                m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO = Double.Parse(aszParts[10], new CultureInfo("en-GB"));
            }
            
            return;
        }

        /// <summary>
        /// Process the nuclide parameters when answer is received
        /// </summary>
        /// <param name="p_szAnswer">received Answer</param>
        public void processNuclideParameters(String p_szAnswer)
        {            
            // nuclide answer [COMMAND]0239XXYY[/COMMAND][PARA] 1:2:3:4:5:6:7:8:9:10:11*[/PARA]
            // 1 = name 
            // 2 = active?
            // 3 = radiation mode
            // 4 = mass number
            // 5 = unit
            // 6 = alarm threshold 
            // 7 = integral threshold
            // 8 = integral unit
            // 9 = reference time
            // 10 = calibration factor DIN
            // 11 = calibration factor ISO
            CommPorts oCommPorts = new CommPorts();
            String szCommand = getCommand(p_szAnswer);
            String szPara1 = szCommand.Substring(2, 2);
            // Example: command 02390306 selects detector index 2 and nuclide index 5. Numbers of
            // 00 give -1 and throw at the array access.
            int nDetectorIndex = Int32.Parse(szCommand.Substring(4, 2)) - 1;
            int nNuclideIndex = Int32.Parse(szCommand.Substring(6, 2)) - 1;

            // Only parameter code 39 is handled. Any other code leaves the nuclides unchanged.
            switch (szPara1)
            {
                case "39":
                    char[] cSeperator = new char[] { ';', ':', '*' };
                    String[] aszParts = oCommPorts.getPara(p_szAnswer).Split(cSeperator);
                    String szName = aszParts[0];
                    // Here '??' becomes 'βγ' for every detector. A single '?' is then chosen by
                    // detector type: 'µ' for single-channel detectors other than the two listed
                    // names, 'α' for the rest. Unlike the polled read, a leading 'u' is left as it
                    // is.
                    if (szName.Contains("??"))
                    {
                        szName = szName.Replace("??", "βγ");
                    }
                    else if (szName.Contains("?"))
                    {
                        if((m_oDetectorsArray[nDetectorIndex].DetectorHasTwoChannels == false) && 
                                 m_oDetectorsArray[nDetectorIndex].DetectorName != "LB1341" &&
                                 m_oDetectorsArray[nDetectorIndex].DetectorName != "LB6376")
                        {
                            szName = szName.Replace('?', 'µ');
                        }
                        else 
                        {
                            szName = szName.Replace('?', 'α');
                        }                        
                    }                    
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].NuclideName = szName;
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Activated = ((aszParts[1]) == "0") ? false : true;
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedRadiationMode = Int32.Parse(aszParts[2]);
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].MassNumber = Int32.Parse(aszParts[3]);
                    String szUnit = aszParts[4];
                    if (szUnit.Contains("µ"))
                    {
                        szUnit = szUnit.Replace('µ', 'µ');
                    }
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].Unit = Utilities.replaceAlphaBetaMicro(szUnit, m_oDetectorsArray[nDetectorIndex].DetectorHasTwoChannels, m_oDetectorsArray[nDetectorIndex].DetectorName);
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].AlarmThreshold = Double.Parse(aszParts[5], new CultureInfo("en-GB"));
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralThreshold = Double.Parse(aszParts[6], new CultureInfo("en-GB"));
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].IntegralUnit = Utilities.replaceAlphaBetaMicro(aszParts[7], m_oDetectorsArray[nDetectorIndex].DetectorHasTwoChannels, m_oDetectorsArray[nDetectorIndex].DetectorName);
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].SelectedReferenceTime = Int32.Parse(aszParts[8]);
                    // Calibration factors are parsed directly with en-GB rules, without the
                    // E-format branch of the polled read.
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorDIN = Double.Parse(aszParts[9], new CultureInfo("en-GB"));
                    m_oDetectorsArray[nDetectorIndex].NuclidesArray[nNuclideIndex].CalibFactorISO = Double.Parse(aszParts[10], new CultureInfo("en-GB"));
                    break;
            }
            
            return;
        }

        /// <summary>
        /// Saves the nuclide parameters
        /// </summary>      
        /// <param name="p_nDetectorIndex">index detector</param>
        /// <param name="p_nNuclideIndex">index nuclide</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        /// <returns>True if successful</returns>
        public bool saveNuclideParametersToInstrument(int p_nDetectorIndex, int p_nNuclideIndex, 
                                                        InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            // Same four-attempt frame as the other saves, for writing one nuclide record.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 4 attempts
            try
            {                
                saveNuclideParametersToInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex, p_oInstParaStart, p_bBackup);
            }
            catch (System.Exception)
            {
                try
                {                    
                    saveNuclideParametersToInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex, p_oInstParaStart, p_bBackup);
                }
                catch (System.Exception)
                {
                    try
                    {                        
                        saveNuclideParametersToInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex, p_oInstParaStart, p_bBackup);
                    }
                    catch (System.Exception)
                    {
                        try
                        {
                            saveNuclideParametersToInstrument(oCommPort, p_nDetectorIndex, p_nNuclideIndex, p_oInstParaStart, p_bBackup);                            
                        }
                        catch (System.Exception e)
                        {
                            oCommPort.CloseCommPortInstrument();
                            Console.WriteLine(e.Message);
                            MessageBox.Show(e.Message, Application.ProductName,
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Saves the nuclide parameters because of exceptions
        /// </summary> 
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nDetectorIndex">index detector</param>
        /// <param name="p_nNuclideIndex">index nuclide</param>
        /// <param name="InstParaStart">start from instrument</param>
        /// <param name="p_bBackup">True if backup is activated</param>
        private void saveNuclideParametersToInstrument(CommPorts p_oCommPorts, int p_nDetectorIndex, int p_nNuclideIndex, 
                                                        InstrumentParameters p_oInstParaStart, bool p_bBackup)
        {
            String szCommand;
            int nDetectorIndex = p_nDetectorIndex + 1;
            int nNuclideIndex = p_nNuclideIndex + 1;

            // Any field that differs, BkgSubtraction included, or backup mode sends the whole
            // record, because all nuclide values share the single 0239 command.
            if (p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].NuclideName != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].NuclideName ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Activated != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Activated ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedRadiationMode != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedRadiationMode ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].MassNumber != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].MassNumber ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].BkgSubtraction != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].BkgSubtraction ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Unit != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Unit ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].AlarmThreshold != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].AlarmThreshold ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralThreshold != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralThreshold ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralUnit != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralUnit ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedReferenceTime != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedReferenceTime ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN ||
                  p_oInstParaStart.DetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO != m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO || p_bBackup)
            {
                String szUnit;
                // The name is mapped back before sending: 'βγ' becomes 'bg', otherwise 'α' becomes
                // 'a', otherwise 'µ' becomes 'u'. Only the first matching branch runs.
                String szTemp = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].NuclideName;
                if (szTemp.Contains("βγ"))
                {
                    szTemp = szTemp.Replace("βγ", "bg");
                }
                else if (szTemp.Contains("α"))
                {
                    szTemp = szTemp.Replace('α', 'a');
                }
                else if (szTemp.Contains("µ")) 
                {
                    szTemp = szTemp.Replace('µ', 'u');
                }

                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Activated == true ? "1" : "0";
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedRadiationMode.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].MassNumber.ToString();
                szTemp += ':';
                // Unit and IntegralUnit are converted the same way: '²' and '?' both become '2',
                // and 'µ' becomes 'u'. For example, Xµ/Y² is sent as Xu/Y2.
                szUnit = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Unit;
                if (szUnit.Contains("²"))
                {
                    szUnit = szUnit.Replace('²', '2');
                }
                if (szUnit.Contains("?"))
                {
                    szUnit = szUnit.Replace('?', '2');
                }
                if (szUnit.Contains("µ"))
                {
                    szUnit = szUnit.Replace('µ', 'u');

                }
                szTemp += szUnit;
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].AlarmThreshold.ToString(new CultureInfo("en-GB"));
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralThreshold.ToString(new CultureInfo("en-GB"));
                szTemp += ':';
                szUnit = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralUnit;
                if (szUnit.Contains("²"))
                {
                    szUnit = szUnit.Replace('²', '2');
                }
                if (szUnit.Contains("?"))
                {
                    szUnit = szUnit.Replace('?', '2');
                }
                if (szUnit.Contains("µ"))
                {
                    szUnit = szUnit.Replace('µ', 'u');

                }
                szTemp += szUnit;
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedReferenceTime.ToString();
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN.ToString(new CultureInfo("en-GB"));
                szTemp += ':';
                szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO.ToString(new CultureInfo("en-GB"));
                // The record is appended to the command with no closing '*'. Its fields follow the
                // order listed at processNuclideParameters.
                szCommand = "0239" + nDetectorIndex.ToString("d2") + nNuclideIndex.ToString("d2") + szTemp;                
                p_oCommPorts.sendInstrument(szCommand);
                // As in every save, the wait matches the bare command, without the appended
                // record.
                p_oCommPorts.waitMessageInstrument(3, false, "0239" + nDetectorIndex.ToString("d2") + nNuclideIndex.ToString("d2"));
            }

            return;
        }

        /// <summary>
        /// Saves the nuclide parameters to file
        /// </summary>
        /// <param name="p_szFullFilename">complete path with file name</param>
        /// <param name="p_nDetectorIndex">index detector</param>
        /// <param name="p_nNuclideIndex">index nuclide</param>
        /// <returns>True if successful</returns>
        public bool saveNuclideParametersToFile(String p_szFullFilename, int p_nDetectorIndex, int p_nNuclideIndex)
        {
            int nDetectorIndex = p_nDetectorIndex + 1;
            int nNuclideIndex = p_nNuclideIndex + 1;
            try
            {
                // Appends in the same way as the detector export, so the record lands after
                // whatever the file already holds.
                FileStream fs = new FileStream(p_szFullFilename, FileMode.Append);
                using (StreamWriter sw = new StreamWriter(fs))
                {
                    String szCommand, szTemp, szUnit;

                    szTemp = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].NuclideName;
                    // This export tests 'µ' first, while the instrument write tests 'βγ' first. A
                    // name that holds both 'µ' and 'α' has only its 'µ' replaced.
                    if (szTemp.Contains("µ"))
                    {
                        szTemp = szTemp.Replace('µ', 'u');
                        
                    }
                    else if (szTemp.Contains("βγ"))
                    {
                        szTemp = szTemp.Replace("βγ", "bg");
                    }
                    else if (szTemp.Contains("α"))
                    {
                        szTemp = szTemp.Replace('α', 'a');
                    }
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Activated == true ? "1" : "0";
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedRadiationMode.ToString();
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].MassNumber.ToString();
                    szTemp += ':';
                    szUnit = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].Unit;
                    if (szUnit.Contains("²"))
                    {
                        szUnit = szUnit.Replace('²', '2');
                    }
                    if (szUnit.Contains("?"))
                    {
                        szUnit = szUnit.Replace('?', '2');
                    }
                    if (szUnit.Contains("µ"))
                    {
                        szUnit = szUnit.Replace('µ', 'u');

                    }
                    szTemp += szUnit;
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].AlarmThreshold.ToString(new CultureInfo("en-GB"));
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralThreshold.ToString(new CultureInfo("en-GB"));
                    szTemp += ':';                    
                    szUnit = m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].IntegralUnit;
                    if (szUnit.Contains("²"))
                    {
                        szUnit = szUnit.Replace('²', '2');
                    }
                    if (szUnit.Contains("?"))
                    {
                        szUnit = szUnit.Replace('?', '2');
                    }
                    if (szUnit.Contains("µ"))
                    {
                        szUnit = szUnit.Replace('µ', 'u');

                    }
                    szTemp += szUnit;
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].SelectedReferenceTime.ToString();
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorDIN.ToString(new CultureInfo("en-GB"));
                    szTemp += ':';
                    szTemp += m_oDetectorsArray[p_nDetectorIndex].NuclidesArray[p_nNuclideIndex].CalibFactorISO.ToString(new CultureInfo("en-GB"));
                    // Same command text as the instrument write, wrapped and padded to 90
                    // characters like every other export record.
                    szCommand = "0239" + nDetectorIndex.ToString("d2") + nNuclideIndex.ToString("d2") + szTemp;                    
                    sw.Write((Utilities.createSendStringFile(szCommand) + '\n').PadRight(90, ' '));
                }
                fs.Close();
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }
        #endregion        
        
        #region Selected Nuclides

        /// <summary>
        /// Loads the selected nuclides parameters
        /// </summary>        
        /// <param name="p_nIndex">index detector</param>
        /// <returns>True if successful</returns>
        public bool loadSelectedNuclidesFromInstrument(int p_nIndex)
        {
            // Reads only the alpha and beta selected nuclides of one detector, with two attempts
            // instead of four.
            CommPorts oCommPort = new CommPorts();

            if (!oCommPort.OpenCommPortInstrument())
            {
                oCommPort.CloseCommPortInstrument();
                return false;
            }
            // 2 attempts
            try
            {
                getSelectedNuclidesFromInstrument(oCommPort, p_nIndex);
            }
            catch (System.Exception)
            {
                try
                {
                    getSelectedNuclidesFromInstrument(oCommPort, p_nIndex);
                }
                catch (System.Exception e)
                {
                    oCommPort.CloseCommPortInstrument();
                    Console.WriteLine(e.Message);
                    MessageBox.Show(e.Message, Application.ProductName,
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);                   
                    return false;
                }
            }
            oCommPort.CloseCommPortInstrument();
            return true;
        }

        /// <summary>
        /// Loads the selected nuclides parameters because of exceptions
        /// </summary>
        /// <param name="p_oCommPorts">communication port object</param>
        /// <param name="p_nIndex">index detector</param>        
        private void getSelectedNuclidesFromInstrument(CommPorts p_oCommPorts, int p_nIndex)
        {
            // Repeats the two 0225 reads of Part 3, which refreshes these fields without a full
            // detector load. An answer of 01 is stored as 0.
            int nIndex = p_nIndex + 1;
            String szCommand = "0225" + nIndex.ToString("d2") + "00";
            p_oCommPorts.sendInstrument(szCommand);
            String szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedNuclideAlpha = Int32.Parse(szAnswer) - 1;

            szCommand = "0225" + nIndex.ToString("d2") + "01";
            p_oCommPorts.sendInstrument(szCommand);
            szAnswer = p_oCommPorts.waitMessageInstrument(3, false, szCommand);            
            szAnswer = p_oCommPorts.getPara(szAnswer);
            m_oDetectorsArray[p_nIndex].SelectedNuclideBeta = Int32.Parse(szAnswer) - 1;
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Gets the command string from the whole command which was sent from instrument
        /// </summary>
        /// <param name="p_szAnswer">answer string</param>
        /// <returns>command string</returns>
        private String getCommand(String p_szAnswer)
        {
            try
            {
                // The command is the text after the first '*', characters 8 to 15 of that part. If
                // parts[1] is 0123456702190301, the result is 02190301.
                String[] parts = p_szAnswer.Split('*');
                return parts[1].Substring(8, 8);
            }
            catch(System.Exception e)
            {
                Console.WriteLine(e.Message);
                // Any failure, whether a null answer, a missing '*' or a part shorter than sixteen
                // characters, is thrown again as a plain Exception carrying the str_wrong_command
                // resource text. The original message goes only to the console.
                throw new System.Exception(LB124_LB134_Com.Properties.Resources.str_wrong_command);
            }
        }

        /// <summary>
        /// Reads a flag of a received answer or a parameter file line: the instrument answers
        /// "00" for false, the writes and the file export give "0". Anything else is true.
        /// </summary>
        /// <param name="p_szPara">parameter text</param>
        /// <returns>flag</returns>
        private static bool isFlagOn(String p_szPara)
        {
            // Example: 00 and 0 give false, while 01, 1 or 10 give true.
            return p_szPara != "00" && p_szPara != "0";
        }
        #endregion     

    }
}
