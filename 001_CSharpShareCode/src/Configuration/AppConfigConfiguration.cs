/*
 * Keeps one XML configuration document per process, created on the first call to Instance. The
 * document holds Application elements, each with Data children; both kinds are identified by a
 * name attribute, and each Data element carries a value attribute. Reads and writes act only on
 * the in-memory document, and Save writes it back to the path chosen at first load. Every lookup
 * goes through FindNode, which scans direct children in order and returns the first match, so a
 * duplicate name is hidden behind the earlier element.
 */
using System;
using System.IO;
using System.Xml;

namespace Configuration
{
    public class AppConfigConfiguration
    {
        XmlDocument xmlDoc = new XmlDocument();
        /// <summary>
        /// Static, and set on first load to AppConfig.xml in the application base directory; Save
        /// writes to this same path.
        /// </summary>
        protected static string m_configPath = string.Empty;
        private static AppConfigConfiguration s_instance;

        protected AppConfigConfiguration()
        {
            LoadFile();
        }

        /// <summary>
        /// Creates the instance on the first call and returns the same object afterwards, so every
        /// caller shares one document.
        /// </summary>
        public static AppConfigConfiguration Instance()
        {
            if (s_instance == null)
            {
                s_instance = new AppConfigConfiguration();
            }
            return s_instance;
        }

        private void LoadFile()
        {
            if (string.IsNullOrEmpty(m_configPath))
            {
                m_configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppConfig.xml");
            }
            // A missing file is not an error: an empty AppConfig root is created in memory and
            // reaches disk only on Save. A malformed existing file makes Load throw out of the
            // constructor and therefore out of Instance.
            if (File.Exists(m_configPath))
            {
                xmlDoc.Load(m_configPath);
            }
            else
            {
                xmlDoc.AppendChild(xmlDoc.CreateElement("AppConfig"));
            }
        }

        /// <summary>
        /// Finds the child element of parent whose name attribute is name, or null.
        /// </summary>
        private static XmlElement FindNode(XmlNode parent, string name)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                // The match is exact and case-sensitive, and text and comment children are skipped
                // by the cast.
                if (element != null && element.GetAttribute("name") == name)
                {
                    return element;
                }
            }
            return null;
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public void SetAppData(string appName, string dataName, string dataValue)
        {
            // Ensures the Application element exists, so the FindNode call below cannot return
            // null for appNode. Example: setting ("AppConfigHandler", "IsLivestream", "False") on
            // an empty document produces an Application element named AppConfigHandler containing
            // a Data element named IsLivestream with value "False".
            if (!ApplicationExists(appName))
            {
                InitAppNode(appName);
            }
            XmlElement appNode = FindNode(xmlDoc.DocumentElement, appName);
            XmlElement dataNode = FindNode(appNode, dataName);
            if (dataNode == null)
            {
                dataNode = xmlDoc.CreateElement("Data");
                dataNode.SetAttribute("name", dataName);
                appNode.AppendChild(dataNode);
            }
            // Overwrites any earlier value, so each (appName, dataName) pair keeps one value.
            dataNode.SetAttribute("value", dataValue);
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public string GetAppData(string appName, string dataName)
        {
            // Passes null as the default, so a missing application or data entry yields null.
            return GetAppData(appName, dataName, null);
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public string GetAppData(string appName, string dataName, string defaultValue)
        {
            XmlElement appNode = FindNode(xmlDoc.DocumentElement, appName);
            XmlElement dataNode = appNode == null ? null : FindNode(appNode, dataName);
            // A Data element without a value attribute returns an empty string, not defaultValue,
            // because GetAttribute yields empty for a missing attribute.
            return dataNode == null ? defaultValue : dataNode.GetAttribute("value");
        }

        /// <param name="appName">應用程式名稱</param>
        public void DelAppData(string appName)
        {
            XmlElement appNode = FindNode(xmlDoc.DocumentElement, appName);
            if (appNode != null)
            {
                xmlDoc.DocumentElement.RemoveChild(appNode);
            }
        }

        /// <param name="appName">應用程式名稱</param>
        /// <param name="dataName">資料名稱</param>
        public void DelAppData(string appName, string dataName)
        {
            XmlElement appNode = FindNode(xmlDoc.DocumentElement, appName);
            XmlElement dataNode = appNode == null ? null : FindNode(appNode, dataName);
            if (dataNode != null)
            {
                appNode.RemoveChild(dataNode);
            }
        }

        public void DelAllData()
        {
            // RemoveAll clears the root's own attributes as well as every Application element.
            xmlDoc.DocumentElement.RemoveAll();
        }

        private void InitAppNode(string appName)
        {
            XmlElement appNode = xmlDoc.CreateElement("Application");
            appNode.SetAttribute("name", appName);
            xmlDoc.DocumentElement.AppendChild(appNode);
        }

        /// <summary>
        /// Checks only the Application level, not any Data beneath it.
        /// </summary>
        public bool ApplicationExists(string moduleName)
        {
            return FindNode(xmlDoc.DocumentElement, moduleName) != null;
        }

        public void Save()
        {
            // Persists the whole document; exceptions from the write reach the caller.
            xmlDoc.Save(m_configPath);
        }
    }

}
