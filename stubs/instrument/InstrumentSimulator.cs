// Stand-in for the LB124/LB134 contamination monitor on its serial line. It owns one end of a
// pseudo-terminal pair (made by socat) and answers every frame the program sends, as
// ../../../shared/protocol.md gives frames, checksum and codes:
//   request  '*' DDDD HHHH CCCCCCCC [VALUE] '*' KK '*' CR
//   answer   '*' HHHH DDDD CCCCCCCC [VALUE] '*' KK '*' CR
// The whole instrument state is a table code -> value, loaded from a data file (instrument.txt:
// "code=value" lines). A write (non-empty value) stores the value and is answered with the bare
// code; a read answers the stored value. Read-only codes are derived from the state:
//   00011400  number of detectors (detectors that have a name, 0230nn00)
//   0240nn00  number of nuclides of detector nn (its 0239nnkk records)
//   0241nn00  number of fixed nuclides (stored)
//   00010200  the instrument clock: the PC time plus the offset of the last clock write
//   0242nnSS  measured values of detector nn, channel SS (00 alpha or single, 01 beta):
//             "gross rate:measuring time:integral counts:cycles:status". Counting model: over
//             the measuring time t (0201nn00) the counts N are drawn from a Poisson law with
//             mean (source rate + background rate) * t, where the background rate is the
//             detector's 0219nnSS and the source rate the data file's "rate.nn.SS" (0 if absent);
//             the gross rate is N / t, cycles are 0211nn00, status "OK".
// Frames for another device address than 00010700 are not answered, as on a shared bus.
// Small integers are answered with two digits ("1" -> "01"), as flags are read ("00" = false).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace InstrumentSimulator
{
    public class Instrument
    {
        private readonly Dictionary<string, string> m_oState = new Dictionary<string, string>();
        private readonly Random m_oRandom;
        private TimeSpan m_oClockOffset = TimeSpan.Zero;

        public Instrument(string p_szDataFile, int p_nSeed)
        {
            foreach (string szLine in File.ReadAllLines(p_szDataFile))
            {
                int nEqual = szLine.IndexOf('=');
                if (szLine.StartsWith("#") || nEqual < 0)
                    continue;
                m_oState[szLine.Substring(0, nEqual).Trim()] = szLine.Substring(nEqual + 1).Trim();
            }
            m_oRandom = new Random(p_nSeed);
        }

        public static string Checksum(string p_szText)
        {
            int nSum = 0;
            foreach (char c in p_szText)
                nSum += c;
            return (nSum % 256).ToString("X2");
        }

        /// <summary>Answers one request line (without CR); null when the frame is not for us.</summary>
        public string Answer(string p_szLine)
        {
            int nStart = p_szLine.IndexOf('*');
            string[] aszParts = p_szLine.Substring(Math.Max(nStart, 0)).Split('*');
            if (nStart < 0 || aszParts.Length < 3 || aszParts[1].Length < 16)
                return null;
            string szPayload = aszParts[1];
            if (Checksum("*" + szPayload + "*") != aszParts[2])
                Console.Error.WriteLine("checksum mismatch: " + p_szLine);
            string szDevice = szPayload.Substring(0, 4), szHost = szPayload.Substring(4, 4);
            string szCode = szPayload.Substring(8, 8), szValue = szPayload.Substring(16);
            if (int.Parse(szDevice, CultureInfo.InvariantCulture) != int.Parse(m_oState["00010700"], CultureInfo.InvariantCulture))
                return null;

            string szAnswer;
            if (szValue.Length > 0)
            {
                if (szCode == "00010200")
                    m_oClockOffset = DateTime.ParseExact(szValue, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture) - DateTime.Now;
                m_oState[szCode] = szValue;
                szAnswer = "";
            }
            else
            {
                szAnswer = Read(szCode);
            }
            string szFrame = "*" + szHost + szDevice + szCode + szAnswer + "*";
            return szFrame + Checksum(szFrame) + "*";
        }

        private string Read(string p_szCode)
        {
            string szGroup = p_szCode.Substring(0, 4), szDetector = p_szCode.Substring(4, 2);
            if (p_szCode == "00011400")
                return m_oState.Keys.Count(k => k.StartsWith("0230") && m_oState[k].Length > 0).ToString(CultureInfo.InvariantCulture);
            if (p_szCode == "00010200")
                return (DateTime.Now + m_oClockOffset).ToString("dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            if (szGroup == "0240")
                return m_oState.Keys.Count(k => k.StartsWith("0239" + szDetector)).ToString("d2", CultureInfo.InvariantCulture);
            if (szGroup == "0242")
                return Measure(szDetector, p_szCode.Substring(6, 2));
            string szValue;
            m_oState.TryGetValue(p_szCode, out szValue);
            szValue = szValue ?? "";
            return Regex.IsMatch(szValue, "^[0-9]$") ? "0" + szValue : szValue;
        }

        private string Measure(string p_szDetector, string p_szChannel)
        {
            CultureInfo oCulture = CultureInfo.InvariantCulture;
            double dTime = double.Parse(m_oState["0201" + p_szDetector + "00"], oCulture);
            string szRate;
            m_oState.TryGetValue("rate." + p_szDetector + "." + p_szChannel, out szRate);
            double dMean = (double.Parse(szRate ?? "0", oCulture) + double.Parse(m_oState["0219" + p_szDetector + p_szChannel], oCulture)) * dTime;
            long nCounts = Poisson(dMean);
            return (nCounts / dTime).ToString("R", oCulture) + ":" + dTime.ToString("R", oCulture) + ":" + nCounts + ":" +
                   int.Parse(m_oState["0211" + p_szDetector + "00"], oCulture) + ":OK";
        }

        private long Poisson(double p_dMean)
        {
            if (p_dMean > 500)
            {
                // Normal approximation for large means (Box-Muller).
                double dGauss = Math.Sqrt(-2.0 * Math.Log(1.0 - m_oRandom.NextDouble())) * Math.Cos(2.0 * Math.PI * m_oRandom.NextDouble());
                return Math.Max(0, (long)Math.Round(p_dMean + Math.Sqrt(p_dMean) * dGauss));
            }
            double dLimit = Math.Exp(-p_dMean), dProduct = m_oRandom.NextDouble();
            long n = 0;
            while (dProduct > dLimit)
            {
                dProduct *= m_oRandom.NextDouble();
                n++;
            }
            return n;
        }

        /// <summary>Serves the line: reads requests up to CR and writes each answer.</summary>
        public void Serve(Stream p_oLine)
        {
            StringBuilder sb = new StringBuilder();
            byte[] abBuffer = new byte[256];
            int nRead;
            while ((nRead = p_oLine.Read(abBuffer, 0, abBuffer.Length)) > 0)
            {
                for (int i = 0; i < nRead; i++)
                {
                    if (abBuffer[i] != 0x0D)
                    {
                        sb.Append((char)abBuffer[i]);
                        continue;
                    }
                    string szRequest = sb.ToString();
                    sb.Clear();
                    string szAnswer = Answer(szRequest);
                    Console.Error.WriteLine("-> " + szRequest + "\n<- " + szAnswer);
                    if (szAnswer == null)
                        continue;
                    byte[] abAnswer = Encoding.ASCII.GetBytes(szAnswer + "\r");
                    p_oLine.Write(abAnswer, 0, abAnswer.Length);
                    p_oLine.Flush();
                }
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: InstrumentSimulator <pty> [data file] [seed]");
                return 2;
            }
            string szData = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "instrument.txt");
            Instrument oInstrument = new Instrument(szData, args.Length > 2 ? int.Parse(args[2]) : Environment.TickCount);
            // The program opens and closes its end for every exchange; the pty pair stays up.
            using (FileStream oLine = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                oInstrument.Serve(oLine);
            }
            return 0;
        }
    }
}
