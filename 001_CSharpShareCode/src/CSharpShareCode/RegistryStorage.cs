/*
 * Declares registry-backed storage for sizes, points, integers and strings, resolved under a root
 * key that defaults to HKEY_CURRENT_USER. RegNotifyState holds the root key, subkey and callback
 * meant for change notification. RegistryStorage derives from MarshalByRefObject, so it can be
 * used by reference across application domains. The save and notify methods do nothing, and the
 * load methods return default values, zero or null regardless of the defaults passed in.
 */
using System;
using System.Drawing;
using System.Threading;

using Microsoft.Win32;

namespace CSharpShareCode
{
    public partial class RegistryStorage : MarshalByRefObject, IStorage, IDisposable
    {
        /// <summary>
        /// The root under which every key is resolved; the parameterless constructor sets it to
        /// Registry.CurrentUser.
        /// </summary>
        protected RegistryKey m_rootKey;
        RegNotifyState RegNotifyState = null;

        public RegistryStorage()
        {
            this.m_rootKey = Registry.CurrentUser;
        }

        /// <summary>
        /// Lets callers target another hive, such as Registry.LocalMachine, instead of the current
        /// user.
        /// </summary>
        public RegistryStorage(RegistryKey targetRegistryRootKey)
        {
            this.m_rootKey = targetRegistryRootKey;
        }

        public void SaveSize(string key, int width, int height)
        {
        }

        public void SavePoint(string key, int x, int y)
        {
        }

        public void SaveInteger(string key, int value)
        {
        }

        public virtual void SaveString(string key, string value)
        {
        }

        public Size LoadSize(string key, DefaultSizeDelegate defaultSize)
        {
            return default(Size);
        }

        public Point LoadPoint(string key, DefaultPointDelegate defaultPoint)
        {
            return default(Point);
        }

        public int LoadInteger(string key, int defaultInt)
        {
            return 0;
        }

        private int StringToInt(string o)
        {
            return 0;
        }

        public string LoadString(string key, string defaultString)
        {
            return null;
        }

        protected virtual string LoadRegistryString(string key)
        {
            return null;
        }

        public virtual void SetRegistryChangeNotify(RegistryChangeNotify notify, string subKey)
        {
        }

        public void AbortRegistryChangeNotify()
        {
        }

        #region IDisposable 成員

        public void Dispose()
        {
        }

        #endregion
    }

    public class RegNotifyState
    {
        bool m_bAbortNotify = false;
        AutoResetEvent CAbortEvt = null;
        RegistryStorage.RegistryChangeNotify m_RegistryChangeNotify = null;
        RegistryKey m_rootKey;
        string m_subKey;

        public void AbortNotify()
        {
        }

        /// <summary>
        /// Only stores the hive, subkey and callback; no thread is started here.
        /// </summary>
        public RegNotifyState(RegistryKey hkey, RegistryStorage.RegistryChangeNotify notify, string subKey)
        {
            m_rootKey = hkey;
            m_subKey = subKey;
            m_RegistryChangeNotify = notify;
        }

        public void ThreadProc()
        {
        }

        private RegistryHKEY GetHKEY(RegistryKey o)
        {
            return default(RegistryHKEY);
        }

        /// <summary>
        /// The values are the Win32 predefined handles for the four hives. The underlying type is
        /// long so that 0x80000000 and above fit as positive values.
        /// </summary>
        public enum RegistryHKEY : long
        {
            HKEY_CLASSES_ROOT = 0x80000000L,
            HKEY_CURRENT_USER = 0x80000001L,
            HKEY_LOCAL_MACHINE = 0x80000002L,
            HKEY_USERS = 0x80000003L,
        }
    }
}
