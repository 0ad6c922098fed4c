/*
 * Gives the program one shared access point to a settings file. A static field holds a single
 * INIFile.INIFile object, and every getter, setter and Flush passes its arguments straight to that
 * object. SetTestSourcesIniPath creates the object from the product's system test path, so it must
 * run first: until then the field is null and any other call throws NullReferenceException.
 */
namespace LB124_LB134_Com
{
    using System;

    public static class iniFile
    {
        // Methods
        public static void Flush()
        {
            m_myIniFile.Flush();
        }

        /// <summary>
        /// The overload is chosen at compile time from the default's static type, so GetIniValue(s,
        /// k, 0) calls the int version and GetIniValue(s, k, 0L) the long one; a bare null default
        /// is ambiguous between string and byte[] and needs a cast.
        /// </summary>
        public static string GetIniValue(string p_szSectionName, string p_szKey, string p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        public static bool GetIniValue(string p_szSectionName, string p_szKey, bool p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        public static DateTime GetIniValue(string p_szSectionName, string p_szKey, DateTime p_dtDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_dtDefaultValue);
        }

        public static double GetIniValue(string p_szSectionName, string p_szKey, double p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        public static long GetIniValue(string p_szSectionName, string p_szKey, long p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        public static int GetIniValue(string p_szSectionName, string p_szKey, int p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        public static byte[] GetIniValue(string p_szSectionName, string p_szKey, byte[] p_szDefaultValue)
        {
            return m_myIniFile.GetValue(p_szSectionName, p_szKey, p_szDefaultValue);
        }

        /// <summary>
        /// As with the getters, the value's static type picks the overload, so passing 5 goes
        /// through the int version rather than long or double.
        /// </summary>
        public static void SetIniValue(string p_sectionName, string p_szKey, double p_szValue)
        {
            m_myIniFile.SetValue(p_sectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_szSectionName, string p_szKey, bool p_szValue)
        {
            m_myIniFile.SetValue(p_szSectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_szSectionName, string p_szKey, string p_szValue)
        {
            m_myIniFile.SetValue(p_szSectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_sectionName, string p_szKey, DateTime p_szValue)
        {
            m_myIniFile.SetValue(p_sectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_sectionName, string p_szKey, int p_szValue)
        {
            m_myIniFile.SetValue(p_sectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_sectionName, string p_szKey, long p_szValue)
        {
            m_myIniFile.SetValue(p_sectionName, p_szKey, p_szValue);
        }

        public static void SetIniValue(string p_sectionName, string p_szKey, byte[] p_szValue)
        {
            m_myIniFile.SetValue(p_sectionName, p_szKey, p_szValue);
        }

        public static void SetTestSourcesIniPath()
        {
            // A new Settings object supplies product_name, which selects the system test folder.
            Properties.Settings settings = new Properties.Settings();
            string systemTestPath = Utilities.getSystemTestPath(settings.product_name);
            // The file name is appended with no separator, so the returned path must already end
            // in one; each call replaces the shared instance, and later calls go to the new
            // object.
            m_myIniFile = new INIFile.INIFile(systemTestPath + "TestSources.ini");
        }

        // Fields

        private static INIFile.INIFile m_myIniFile;
    }
}
