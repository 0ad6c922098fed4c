/*
 * Wraps one serial link to an instrument in a form and copies each command and answer to a local
 * mailslot as a text log. The constructor applies the port name and baud rate from the settings,
 * and OpenCommPortInstrument then opens the mailslot handle and the port. A command goes through
 * sendInstrument, which waits up to a second for the previous exchange to end, then
 * serialPortInstrumentWrite resets the receive state and writes the framed string. The
 * DataReceived handler, which SerialPort raises on its own thread, appends bytes to a shared
 * buffer and sets a flag on carriage return. waitMessageInstrument polls that flag, checks the
 * command echo and returns the answer, and getPara cuts the parameters out of it.
 */
using System;
using LB124_LB134_Com.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace LB124_LB134_Com
{
    public class CommPorts : Form
    {
        #region Variables

        /// <summary>
        /// Local mailslot path (the "." is this machine); it is opened with OPEN_EXISTING, so it
        /// only succeeds if another process has already created the slot.
        /// </summary>
        readonly string strMailslotName = string.Format("\\\\{0}\\mailslot\\{1}", ".", "Monitor");
        private IntPtr hMailslotInst;
        /// <summary>
        /// Terminator the instrument ends each answer with; waitMessageInstrument cuts the answer
        /// here.
        /// </summary>
        private String CR = "\x0D"; // carriage return

        // buffer for received bytes
        private readonly Byte[] m_abInBuffer;

        /// <summary>
        /// Byte count of the most recent Read only; the wait loop treats zero as nothing received
        /// yet.
        /// </summary>
        private int m_nReceivedBytes;
        /// <summary>
        /// Write position in m_abInBuffer, summed over all reads of the current answer.
        /// </summary>
        private int m_nOffsetReceivedBytes;

        /// <summary>
        /// Set just before a command is written and cleared when its answer is taken, times out or
        /// fails, so sendInstrument can hold back the next command.
        /// </summary>
        private Boolean m_bRetrievingDataInstrument;
        /// <summary>
        /// Set by the receive handler once a carriage return is in the buffer; cleared on send and
        /// after the answer is read.
        /// </summary>
        private Boolean m_bAllDataReceived;
        /// <summary>
        /// Mono is detected by whether its runtime type can be loaded; the wait loop uses this to
        /// poll the port itself.
        /// </summary>
        private static readonly bool m_bIsMono = Type.GetType("Mono.Runtime") != null;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public CommPorts()
        {
            InitializeComponent();

            // Room for several 1024-byte reads, since one answer can arrive over several
            // DataReceived events.
            m_abInBuffer = new Byte[4096];

            // Only applies settings; the port stays closed until OpenCommPortInstrument.
            initializeCommPortInstrument();
        }

        /// <summary>
        /// Initializes Serialport for instrument
        /// </summary>
        /// <returns>true if successful</returns>
        public bool initializeCommPortInstrument()
        {
            var settings = new Settings();
            try
            {
                try
                {
                    // A bad port name is reported here and skipped, so the baud rate is still
                    // applied below.
                    serialPortInstrument.PortName = settings.port_name_inst;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,
                        Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The baud rate is stored as text in the settings and parsed with the UI culture.
                serialPortInstrument.BaudRate =
                    Convert.ToInt32(settings.baudrate_inst, Thread.CurrentThread.CurrentUICulture);

                // Closing here means the new name and baud rate take effect on the next Open.
                if (serialPortInstrument.IsOpen)
                {
                    serialPortInstrument.Close();
                }
            }
            catch (COMException)
            {
                MessageBox.Show(Resources.str_comm_inst_initialize + "\n" +
                                Resources.str_comm_other_application,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the COM-Port name for instrument.
        /// </summary>
        /// <param name="p_szPortName">COM-Name</param>
        public void setPortNameInstrument(String p_szPortName)
        {
            // The port is closed first so the new name is used when it is reopened below.
            if (serialPortInstrument.IsOpen)
            {
                serialPortInstrument.Close();
            }

            serialPortInstrument.PortName = p_szPortName;

            try
            {
                // Any open failure is swallowed, leaving the port closed with no message.
                serialPortInstrument.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the Baudrate.
        /// </summary>
        /// <param name="p_nBaudrate">Baudrate</param>
        public void setBaudrateInstrument(int p_nBaudrate)
        {
            if (serialPortInstrument.IsOpen)
            {
                serialPortInstrument.Close();
            }

            serialPortInstrument.BaudRate = p_nBaudrate;

            try
            {
                serialPortInstrument.Open();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the Comm-Port for the instrument and begins to listen for the serial-port-events
        /// </summary>
        /// <returns></returns>
        public bool OpenCommPortInstrument()
        {
            try
            {
                // Opens a write-only client handle to the mailslot that WriteMailslot uses for
                // every logged frame.
                hMailslotInst = MailslotNative.CreateFile(strMailslotName,
                                                          FileDesiredAccess.GENERIC_WRITE,
                                                          FileShareMode.FILE_SHARE_READ,
                                                          IntPtr.Zero,
                                                          FileCreationDisposition.OPEN_EXISTING,
                                                          0, IntPtr.Zero);

                // -1 is INVALID_HANDLE_VALUE; the failure is only logged and the serial port is
                // still opened, so later WriteMailslot calls fail and log on their own.
                if (hMailslotInst.ToInt32() == -1)
                {
                    Console.WriteLine("CreateFile failed w/err 0x{0:X}", Marshal.GetLastWin32Error());
                }
            }
            catch (SEHException seh)
            {
                Console.WriteLine(seh.Message);
            }

            try
            {
                // Each open failure gets its own message: InvalidOperationException for a port
                // already open, IOException for a missing or switched-off device,
                // UnauthorizedAccessException for a port held by another program.
                serialPortInstrument.Open();
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(Resources.str_comm_not_open + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_other_application,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(Resources.str_comm_not_open + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_not_exists + "\n" +
                                Resources.str_comm_inst_switch_on,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.str_comm_not_open + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_used_other_app,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Closes the Comm-Port for instrumentopen.
        /// </summary>
        /// <returns></returns>
        public bool CloseCommPortInstrument()
        {
            try
            {
                // The mailslot handle is closed before the port, so logging stops even if closing
                // the port fails.
                MailslotNative.CloseHandle(hMailslotInst);
            }
            catch (SEHException seh)
            {
                Console.WriteLine(seh.Message);
            }

            try
            {
                serialPortInstrument.Close();
            }
            catch (COMException)
            {
                MessageBox.Show(Resources.str_comm_not_close + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_other_application,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show(Resources.str_comm_not_close + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_other_application,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show(Resources.str_comm_not_close + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_not_exists,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBox.Show(Resources.str_comm_not_close + serialPortInstrument.PortName +
                                ".\n" + Resources.str_comm_other_application,
                    Resources.str_comm_inst_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Generates data protocal for instrument.
        /// </summary>
        /// <param name="p_szString">command</param>
        /// <returns>true if successful</returns>
        public bool sendInstrument(string p_szString)
        {
            // Wait for returning the last command, before the new command may send!
            int nX = Environment.TickCount;
            // DoEvents keeps the UI responsive while the previous answer is pending.
            while (m_bRetrievingDataInstrument)
            {
                Application.DoEvents();

                // Gives up after one second: with nX = 5000 the loop breaks once TickCount passes
                // 6000 and the flag is cleared so the send goes ahead.
                if (Environment.TickCount > nX + 1000)
                {
                    m_bRetrievingDataInstrument = false;
                    break;
                }
            }

            try
            {
                // If the port is closed nothing is written and this still returns true.
                serialPortInstrumentWrite(p_szString);
            }
            catch (Exception)
            {
                // Clearing the flag stops the next sendInstrument from waiting the full second for
                // an answer that cannot come.
                m_bRetrievingDataInstrument = false;
                MessageBox.Show(Resources.str_comm_inst_not_send_data,
                    Resources.str_comm_inst_data_send_error, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs the data transfer to LM.
        /// </summary>
        /// <param name="p_sData">command</param>
        private void serialPortInstrumentWrite(String p_sData)
        {
            if (serialPortInstrument.IsOpen)
            {
                // Create protocol
                string sSendString = Utilities.createSendString(p_sData);

                // Set Flag before sending first byte!! An answer that came too late for the last
                // wait is dropped, so the next wait collects only the answer to this command.
                m_bRetrievingDataInstrument = true;
                // Offset and completion flag restart at zero, and the discard drops stale input,
                // so the new answer starts at the head of the buffer.
                m_bAllDataReceived = false;
                m_nOffsetReceivedBytes = 0;
                serialPortInstrument.DiscardInBuffer();

                // 30ms delay before sendig commands to the instrument
                // because otherwise the double command is output
                Thread.Sleep(30); 

                // perform transfer
                serialPortInstrument.Write(sSendString);

                // Echoes the framed string to the console.
                Console.Write(sSendString + "\n");

                // "-> " marks outgoing frames in the mailslot log; answers get "<- " in
                // waitMessageInstrument.
                WriteMailslot(hMailslotInst, "-> " + sSendString + "\n");
            }
        }

        /// <summary>
        /// Event Handler for retrieving instrument-messages via serial port 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void serialPortInstrument_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                // Each event appends at the running offset, so one answer may arrive over several
                // events. The offset starts at 0 again with each command sent.
                m_nReceivedBytes = serialPortInstrument.Read(
                    m_abInBuffer, m_nOffsetReceivedBytes, 1024);

                m_nOffsetReceivedBytes += m_nReceivedBytes;

                // Scans the whole accumulated buffer each time, so a split answer still completes:
                // 5 bytes without CR, then 3 bytes ending in CR, gives offset 8 and a CR found at
                // index 7.
                for (int i = 0; i < m_nOffsetReceivedBytes; i++)
                {
                    if (m_abInBuffer[i] == 0x0D) // check for carriage return '\x0D'
                    {
                        m_bAllDataReceived = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // A read error is only logged; the completion flag stays unset, so the waiter runs
                // into its timeout.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Waits from answer from the instrument.
        /// </summary>
        /// <param name="p_nWait">time to wait</param>
        /// <param name="bTimeout">show message if timeout</param>
        /// <param name="p_szCommand">command </param>
        /// <returns></returns>
        public String waitMessageInstrument(int p_nWait, bool bTimeout, String p_szCommand)
        {
            // The answer is split on these three characters; the second field holds the echoed
            // command.
            char[] chDelimiterChars = { ';', ':', '*'};

            // Wait for receiving answer from instrument
            int nX = Environment.TickCount;
            // Leaves only when the last read returned bytes and a carriage return has been seen.
            while (m_nReceivedBytes == 0 || !m_bAllDataReceived)
            {
                Application.DoEvents();

                // Mono never raises DataReceived, so the handler is run here while bytes wait.
                if (m_bIsMono && serialPortInstrument.IsOpen && serialPortInstrument.BytesToRead > 0)
                {
                    // The handler never reads its event args, so null is passed.
                    serialPortInstrument_DataReceived(serialPortInstrument, null);
                }

                // p_nWait is in seconds: 2 gives a limit of 2000 ms after nX.
                if (Environment.TickCount > nX + p_nWait * 1000)
                {
                    if (bTimeout)
                    {
                        MessageBox.Show(Resources.str_timeout, Resources.str_error, 
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // A timeout returns an empty string instead of throwing, and clears the busy
                    // flag so the next send does not wait.
                    m_bRetrievingDataInstrument = false;
                    return String.Empty;
                }
            }
            // Resets the shared receive state before decoding, so the next command starts clean.
            m_bAllDataReceived = false;
            m_bRetrievingDataInstrument = false;
            m_nOffsetReceivedBytes = 0;

            // Convert ASCII-Bytes to string
            var encoding = new ASCIIEncoding();
            // Decodes all 4096 bytes, including leftovers from earlier answers; the cut at the
            // first CR below drops them.
            string sAnswer = encoding.GetString(m_abInBuffer);

            // Delete the end of the string
            try
            {
                // With no CR, IndexOf gives -1 and Remove throws; the exception is logged and the
                // whole string is kept.
                sAnswer = sAnswer.Remove(sAnswer.IndexOf(CR, StringComparison.Ordinal));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            string[] words = sAnswer.Split(chDelimiterChars);
            Console.WriteLine(sAnswer);

            // '*' marks the start of the frame; everything from it on is written to the mailslot
            // log.
            int nX1 = sAnswer.IndexOf('*'); // checks for start symbol
            if (nX1 >= 0)
                WriteMailslot(hMailslotInst, "<- " + sAnswer.Substring(nX1, sAnswer.Length - nX1) + "\n"); // write data to mailboxview

            string sCommand;
            try
            {
                // The echoed command is the 8 characters at index 8 of the second field; a shorter
                // field throws ArgumentOutOfRangeException.
                sCommand = words[1].Substring(8, 8); // gets the command out of the protocol
            }
            catch (ArgumentOutOfRangeException aore)
            {
                m_bRetrievingDataInstrument = false;
                Console.WriteLine(aore);
                if (bTimeout)
                {
                    MessageBox.Show(Resources.str_comm_no_answer, Application.ProductName,
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Callers get a plain Exception carrying the resource text for a missing answer.
                throw new Exception(Resources.str_comm_no_answer);
            }
            // Ordinal string comparison; any difference from the expected command counts as a
            // wrong answer.
            if (p_szCommand != sCommand)
            {
                m_bRetrievingDataInstrument = false;

                if (bTimeout)
                {
                    MessageBox.Show(Resources.str_comm_wrong_answer + "\n" + sAnswer, Application.ProductName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                throw new Exception(Resources.str_comm_wrong_answer);
            }
            return sAnswer;
        }

        /// <summary>
        /// Gets the Parameter of the answer string.
        /// </summary>
        /// <param name="p_szAnswer">answer</param>
        /// <returns>answer parameters</returns>
        public String getPara(String p_szAnswer)
        {
            try
            {
                // Parameters are the text after index 16 of the part following the first '*'; with
                // "*AAAAAAAABBBBBBBB12" and no ';' or ':' in it, the command read above is
                // "BBBBBBBB" and this returns "12".
                string[] words = p_szAnswer.Split('*');
                return words[1].Substring(16);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new Exception(Resources.str_comm_wrong_para);
            }
        }

        /// <summary>
        /// Writet string to the mailslot
        /// </summary>
        /// <param name="hMailslot">handle for the mailslot</param>
        /// <param name="strMessage">message</param>
        /// <returns>true if succesful</returns>
        static bool WriteMailslot(IntPtr hMailslot, String strMessage)
        {
            try
            {
                // A NUL terminator is appended before ASCII encoding, so each message is sent as a
                // C string.
                strMessage += '\0';
                byte[] buff = System.Text.Encoding.ASCII.GetBytes(strMessage);

                int dwBytesWritten;

                bool bResult = MailslotNative.WriteFile(hMailslot,
                                                        buff, buff.Length,
                                                        out dwBytesWritten,
                                                        IntPtr.Zero);

                // Success needs both a true result and the full byte count written.
                if (!bResult || buff.Length != dwBytesWritten)
                {
                    Console.WriteLine("WriteFile failed w/err 0x{0:X}\n", Marshal.GetLastWin32Error());
                    return false;
                }

                return true;
            }
            catch (SEHException seh)
            {
                Console.WriteLine(seh.Message);
                return false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Disposing the container also disposes the serial port, which was created inside it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Initialize Components
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent and registered in components; every method in this form
        /// uses this one port.
        /// </summary>
        private SerialPort serialPortInstrument;

        /// <summary>
        /// Turns RTS on and attaches the receive handler before any port is opened, then sets the
        /// basic form size and name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.serialPortInstrument = new SerialPort(components);
            SuspendLayout();

            // 
            // serialPortInstrument
            // 
            serialPortInstrument.RtsEnable = true;
            serialPortInstrument.DataReceived += serialPortInstrument_DataReceived;

            // 
            // CommPorts
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(284, 264);
            Name = "CommPorts";
            Text = "CommPorts";
            ResumeLayout(false);
        }
        #endregion

    }
}
