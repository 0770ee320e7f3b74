/*
 * Stores and reads string and byte-array values at a fixed path, BaseKey plus a caller-given
 * subkey, in either the current-user or the local-machine hive. The public overloads only choose
 * the hive and the value type. The private generic SaveKey and GetKey do the work and turn any
 * exception into false or the caller's default, so callers never see registry errors.
 */
using System;
using Microsoft.Win32;

namespace EvlaVia.BookWindows.General
{
    public static class Registry
    {
        /// <summary>
        /// Every read and write joins this path, a backslash and the subkey, so changing it moves
        /// all stored settings.
        /// </summary>
        public static string BaseKey = "Software\\EvlaVia\\es-Builder2";

        /// <summary>
        /// CreateSubKey makes the whole path if it is absent, then the key is reopened writable for
        /// SetValue. A string is stored as a string value and a byte array as binary. Any failure,
        /// such as lacking rights to write under LocalMachine, returns false.
        /// </summary>
        private static bool SaveKey<T>(string pSubKey, string pKey, T pValue, RegistryKey pUserKey)
        {
            try
            {
                pUserKey.CreateSubKey(BaseKey + "\\" + pSubKey);
                using (RegistryKey aRegistry = pUserKey.OpenSubKey(BaseKey + "\\" + pSubKey, true))
                {
                    aRegistry.SetValue(pKey, pValue);
                }
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// OpenSubKey returns null for a missing path, so GetValue throws and the caught exception
        /// yields the default. A stored value of a different type fails the cast and also yields
        /// the default.
        /// </summary>
        private static T GetKey<T>(string pSubKey, string pKey, T pDefaultValue, RegistryKey pUserKey)
        {
            try
            {
                using (RegistryKey aRegistry = pUserKey.OpenSubKey(BaseKey + "\\" + pSubKey, false))
                {
                    object aObj = aRegistry.GetValue(pKey, pDefaultValue);
                    return (T)aObj;
                }
            }
            catch (Exception)
            {
            }
            return pDefaultValue;
        }

        #region SaveUserKey

        public static bool SaveUserKey(string pSubKey, string pKey, string pValue)
        {
            return SaveKey(pSubKey, pKey, pValue, Microsoft.Win32.Registry.CurrentUser);
        }

        public static bool SaveUserKey(string pSubKey, string pKey, Byte[] pValue)
        {
            return SaveKey(pSubKey, pKey, pValue, Microsoft.Win32.Registry.CurrentUser);
        }
        #endregion

        #region GetUserKey

        public static String GetUserKey(string pSubKey, string pKey, String pDefaultValue)
        {
            return GetKey(pSubKey, pKey, pDefaultValue, Microsoft.Win32.Registry.CurrentUser);
        }

        public static Byte[] GetUserKey(string pSubKey, string pKey, Byte[] pDefaultValue)
        {
            return GetKey(pSubKey, pKey, pDefaultValue, Microsoft.Win32.Registry.CurrentUser);
        }

        #endregion

        #region SaveLocalKey

        public static bool SaveLocalKey(string pSubKey, string pKey, string pValue)
        {
            return SaveKey(pSubKey, pKey, pValue, Microsoft.Win32.Registry.LocalMachine);
        }

        public static bool SaveLocalKey(string pSubKey, string pKey, Byte[] pValue)
        {
            return SaveKey(pSubKey, pKey, pValue, Microsoft.Win32.Registry.LocalMachine);
        }
        #endregion

        #region GetLocalKey

        public static String GetLocalKey(string pSubKey, string pKey, String pDefaultValue)
        {
            return GetKey(pSubKey, pKey, pDefaultValue, Microsoft.Win32.Registry.LocalMachine);
        }

        public static Byte[] GetLocalKey(string pSubKey, string pKey, Byte[] pDefaultValue)
        {
            return GetKey(pSubKey, pKey, pDefaultValue, Microsoft.Win32.Registry.LocalMachine);
        }

        #endregion
    }
}
