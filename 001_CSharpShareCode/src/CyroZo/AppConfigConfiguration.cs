using System.Xml;

namespace CyroZo
{
    /// <summary>
    /// XML backed settings kept under application and data names, with one shared instance taken
    /// from Instance().
    /// </summary>
    public class AppConfigConfiguration
    {
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Static, so every instance reads and writes the same configuration path.
        /// </summary>
        protected static string m_configPath = string.Empty;

        /// <summary>
        /// Protected so callers go through Instance(); the file is loaded at construction time.
        /// </summary>
        protected AppConfigConfiguration()
        {
            LoadFile();
        }

        public static AppConfigConfiguration Instance()
        {
            return null;
        }

        private void LoadFile()
        {
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public void SetAppData(string appName, string dataName, string dataValue)
        {
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public string GetAppData(string appName, string dataName)
        {
            return null;
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public string GetAppData(string appName, string dataName, string defaultValue)
        {
            return null;
        }

        /// <param name="appName">應用程式名稱</param>
        public void DelAppData(string appName)
        {
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public void DelAppData(string appName, string dataName)
        {
        }

        public void DelAllData()
        {
        }

        private void InitAppNode(string appName)
        {
        }

        /// <summary>
        /// Reports whether a settings node exists for the module name.
        /// </summary>
        public bool ApplicationExists(string moduleName)
        {
            return true;
        }

        /// <summary>
        /// Writes the in-memory XML document back to the configuration file.
        /// </summary>
        public void Save()
        {
        }
    }

}
