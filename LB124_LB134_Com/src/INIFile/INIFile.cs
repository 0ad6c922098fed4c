/*
 * Loads an INI file into a case-insensitive map from section names to key/value maps and lets
 * callers read and write typed values through their string forms. The constructor parses the file
 * once. Every typed GetValue reads through the string overload and returns its default when the
 * key is missing or the text fails to parse. Every typed SetValue formats the value with the
 * invariant culture and stores it through the string overload. Nothing reaches the disk until
 * Flush, which rewrites the whole file from memory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace INIFile
{
    /// <summary>
    /// An INI file held in memory: [section] headers and key=value lines. Values are kept whole
    /// up to the end of the line (a ';' inside a value is part of it); only lines starting with
    /// ';' or '#' are comments. Flush writes the file, creating it when it does not exist.
    /// </summary>
    public class INIFile
    {
        private readonly string m_szFileName;
        private readonly Dictionary<string, Dictionary<string, string>> m_oSections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds section names in the order they were first seen, and Flush writes them in that
        /// order. Only getSection adds entries, and it adds to this list and to m_oSections
        /// together, so every name here is also a key there.
        /// </summary>
        private readonly List<string> m_alSectionOrder = new List<string>();

        public INIFile(string p_szFileName)
        {
            m_szFileName = p_szFileName;
            string[] aszLines;
            try
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // a missing file or folder leaves both collections empty.
                aszLines = File.ReadAllLines(p_szFileName);
            }
            catch (IOException)
            {
                // A missing file reads as empty; Flush creates it.
                return;
            }

            Dictionary<string, string> oSection = null;
            foreach (string szRawLine in aszLines)
            {
                string szLine = szRawLine.Trim();
                // The line is trimmed first, so an indented ';' line is still a comment. A ';'
                // after a value is not checked here and stays in the value.
                if (szLine.Length == 0 || szLine.StartsWith(";") || szLine.StartsWith("#"))
                    continue;
                if (szLine.StartsWith("[") && szLine.EndsWith("]"))
                {
                    // "[ Main ]" gives the section "Main". A repeated header, even in a different
                    // case, returns the existing map, so its keys merge.
                    oSection = getSection(szLine.Substring(1, szLine.Length - 2).Trim());
                    continue;
                }
                int nEqual = szLine.IndexOf('=');
                // nEqual > 0 drops lines with no '=' or with an empty key, and lines before the
                // first header are dropped because oSection is still null. The split is at the
                // first '=', so "a=b=c" gives key "a" and value "b=c". A repeated key keeps its
                // last value.
                if (oSection != null && nEqual > 0)
                    oSection[szLine.Substring(0, nEqual).Trim()] = szLine.Substring(nEqual + 1).Trim();
            }
        }

        public void Flush()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string szSection in m_alSectionOrder)
            {
                sb.AppendLine("[" + szSection + "]");
                // A section with no keys still gets its header and a blank line.
                foreach (KeyValuePair<string, string> oEntry in m_oSections[szSection])
                    sb.AppendLine(oEntry.Key + "=" + oEntry.Value);
                sb.AppendLine();
            }
            // Comments and blank lines from the read file were discarded while parsing, so this
            // write does not keep them.
            File.WriteAllText(m_szFileName, sb.ToString());
        }

        public string GetValue(string p_szSection, string p_szKey, string p_szDefault)
        {
            Dictionary<string, string> oSection;
            string szValue;
            if (m_oSections.TryGetValue(p_szSection, out oSection) && oSection.TryGetValue(p_szKey, out szValue))
                return szValue;
            return p_szDefault;
        }

        public bool GetValue(string p_szSection, string p_szKey, bool p_bDefault)
        {
            bool bValue;
            // bool.TryParse accepts "True" or "false" in any case, which matches bool.ToString in
            // SetValue. A missing key parses "" and returns the default.
            return bool.TryParse(GetValue(p_szSection, p_szKey, ""), out bValue) ? bValue : p_bDefault;
        }

        public DateTime GetValue(string p_szSection, string p_szKey, DateTime p_dtDefault)
        {
            DateTime dtValue;
            // The "o" format written by SetValue, read with RoundtripKind, keeps the DateTimeKind,
            // so a UTC time comes back as UTC.
            return DateTime.TryParse(GetValue(p_szSection, p_szKey, ""), CultureInfo.InvariantCulture,
                DateTimeStyles.RoundtripKind, out dtValue) ? dtValue : p_dtDefault;
        }

        public double GetValue(string p_szSection, string p_szKey, double p_dDefault)
        {
            double dValue;
            // The invariant culture means "1.5" reads the same on any machine, and SetValue's "R"
            // format writes text that parses back to the same double.
            return double.TryParse(GetValue(p_szSection, p_szKey, ""), NumberStyles.Float,
                CultureInfo.InvariantCulture, out dValue) ? dValue : p_dDefault;
        }

        public long GetValue(string p_szSection, string p_szKey, long p_lDefault)
        {
            long lValue;
            return long.TryParse(GetValue(p_szSection, p_szKey, ""), NumberStyles.Integer,
                CultureInfo.InvariantCulture, out lValue) ? lValue : p_lDefault;
        }

        public int GetValue(string p_szSection, string p_szKey, int p_nDefault)
        {
            int nValue;
            // "3000000000" overflows int, so this overload returns the default while the long
            // overload reads it.
            return int.TryParse(GetValue(p_szSection, p_szKey, ""), NumberStyles.Integer,
                CultureInfo.InvariantCulture, out nValue) ? nValue : p_nDefault;
        }

        public byte[] GetValue(string p_szSection, string p_szKey, byte[] p_abDefault)
        {
            try
            {
                // A missing key passes null here. FromBase64String throws on null and on bad text,
                // and the catch turns both into the default.
                return Convert.FromBase64String(GetValue(p_szSection, p_szKey, (string)null));
            }
            catch (Exception)
            {
                return p_abDefault;
            }
        }

        public void SetValue(string p_szSection, string p_szKey, string p_szValue)
        {
            // Setting a key in a new section creates that section and appends it to the end of the
            // write order.
            getSection(p_szSection)[p_szKey] = p_szValue;
        }

        public void SetValue(string p_szSection, string p_szKey, bool p_bValue)
        {
            SetValue(p_szSection, p_szKey, p_bValue.ToString());
        }

        public void SetValue(string p_szSection, string p_szKey, DateTime p_dtValue)
        {
            SetValue(p_szSection, p_szKey, p_dtValue.ToString("o", CultureInfo.InvariantCulture));
        }

        public void SetValue(string p_szSection, string p_szKey, double p_dValue)
        {
            SetValue(p_szSection, p_szKey, p_dValue.ToString("R", CultureInfo.InvariantCulture));
        }

        public void SetValue(string p_szSection, string p_szKey, long p_lValue)
        {
            SetValue(p_szSection, p_szKey, p_lValue.ToString(CultureInfo.InvariantCulture));
        }

        public void SetValue(string p_szSection, string p_szKey, int p_nValue)
        {
            SetValue(p_szSection, p_szKey, p_nValue.ToString(CultureInfo.InvariantCulture));
        }

        public void SetValue(string p_szSection, string p_szKey, byte[] p_abValue)
        {
            SetValue(p_szSection, p_szKey, Convert.ToBase64String(p_abValue));
        }

        private Dictionary<string, string> getSection(string p_szSection)
        {
            Dictionary<string, string> oSection;
            if (!m_oSections.TryGetValue(p_szSection, out oSection))
            {
                oSection = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                m_oSections[p_szSection] = oSection;
                m_alSectionOrder.Add(p_szSection);
            }
            return oSection;
        }
    }
}
