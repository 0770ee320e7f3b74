/*
 * Reads, writes and deletes string settings under a fixed path in the current user's registry
 * hive, with one subkey per category. Each method opens CurrentUser, base key and category with
 * read-write access, creating the subkey if it is absent. It then works on a single named value
 * and closes the key, so no key stays open between calls. GetFullBaseKey gives the absolute form
 * of the same root.
 */
using System;
using Microsoft.Win32;
using System.Resources;
using EvlaVia.BookCore.Book;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace EvlaVia.BookWindows
{
    public static class Registry
    {
        static private string _BaseKey = @"Software\EvlaVia\es-Builder2";
        static private RegistryKey _RegistryKey = Microsoft.Win32.Registry.CurrentUser;

        static public string GetFullBaseKey()
        {
            // Gives "HKEY_CURRENT_USER\Software\EvlaVia\es-Builder2", the same root the other
            // methods open relative to CurrentUser.
            return Microsoft.Win32.Registry.CurrentUser.Name + @"\" + _BaseKey;
        }

        static public string GetSetting(string pCategory, string pKey, string pDefaultValue)
        {         
            // CreateSubKey rather than OpenSubKey means even a read creates a missing category
            // key, so subKey is not null here. A missing value yields pDefaultValue.
            RegistryKey subKey = _RegistryKey.CreateSubKey(_BaseKey + @"\" + pCategory, RegistryKeyPermissionCheck.ReadWriteSubTree);
            string value = (string)subKey.GetValue(pKey, pDefaultValue);
            subKey.Close();

            return value;
        }

        static public void SaveSetting(string pCategory, string pKey, string pValue)
        {
            RegistryKey subKey = _RegistryKey.CreateSubKey(_BaseKey + @"\" + pCategory, RegistryKeyPermissionCheck.ReadWriteSubTree);
            // RegistryValueKind.String stores pValue as a plain string value and replaces any
            // existing value of that name.
            subKey.SetValue(pKey, pValue, RegistryValueKind.String);
            subKey.Close();
        }

        static public void RemoveSetting(string pCategory, string pKey)
        {
            RegistryKey subKey = _RegistryKey.CreateSubKey(_BaseKey + @"\" + pCategory, RegistryKeyPermissionCheck.ReadWriteSubTree);
            // Passing false suppresses the exception DeleteValue would throw for a missing value,
            // so removing an absent setting does nothing.
            subKey.DeleteValue(pKey, false);  
            subKey.Close();
        }
    }
}
