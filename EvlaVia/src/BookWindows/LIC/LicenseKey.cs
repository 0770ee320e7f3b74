/*
 * Answers license requests from BookLicense through three event handlers that InitLicenseKey
 * attaches, and keeps the user name and key as the "user" and "key" string values under the
 * BaseKey registry subkey. GetLicenseInfo reads those values and reports any key in the older
 * format as Professional. For any other key it reads the edition from the key's second-to-last
 * character and checks the key with CheckKey. Keys are compared only after CutString removes
 * digits and hyphens, because both key generators insert random digits, and the final character of
 * a key is a checksum letter made by GetHash. When a key does not match, CheckKey can still report
 * the product as registered during a 30-day trial counted from a date kept in a binary registry
 * value.
 */
using System;
using System.IO;
using System.Web;
using System.Text;
using System.Reflection;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Collections;

using EvlaVia.BookCore.Common;
using EvlaVia.BookCore.License;

using EvlaVia.BookWindows;
using EvlaVia.BookWindows.LIC;

namespace EvlaVia.BookWindows.LIC
{
    /// <summary>
    /// LicenseKey
    /// </summary>
    public static class LicenseKey
    {
        /// <summary>
        /// Init
        /// </summary>
        public static void InitLicenseKey()
        {
            // The handlers must be attached before BookLicense raises these events, or nothing
            // answers them; Program.Main calls InitLicenseKey during startup, before any form is
            // created.
            BookLicense.RequestLicense += new EventHandler<BookLicense.RequestLicenseArgs>(OnBookLicenseRequestLicense);
            BookLicense.RequestCheckLicenseKey += new EventHandler<BookLicense.RequestLicenseArgs>(OnBookLicenseRequestCheckLicenseKey);
            BookLicense.RequestSaveLicenseKey += new EventHandler<BookLicense.RequestLicenseArgs>(OnBookLicenseRequestSaveLicenseKey);
        }

        /// <summary>
        /// OnBookLicenseRequestSaveLicenseKey
        /// </summary>
        private static void OnBookLicenseRequestSaveLicenseKey(object sender, BookLicense.RequestLicenseArgs e)
        {
            // The result of AddKey is discarded, so the registry write is this handler's only
            // effect.
            AddKey(e.User, e.Key);
        }

        /// <summary>
        /// OnBookLicenseRequestCheckLicenseKey
        /// </summary>
        private static void OnBookLicenseRequestCheckLicenseKey(object sender, BookLicense.RequestLicenseArgs e)
        {
            // The edition is read from the supplied key itself, so the expected key is rebuilt for
            // the edition the key claims, and e.CheckExpiryDate decides whether the 30-day trial
            // may stand in for a non-matching key.
            e.IsRegistered = CheckKey(e.User, e.Key, e.CheckExpiryDate, GetEdition(e.Key));
        }

        /// <summary>
        /// OnBookLicenseRequestLicense
        /// </summary>
        private static void OnBookLicenseRequestLicense(object sender, BookLicense.RequestLicenseArgs e)
        {
            // Fields are copied one by one onto e because the handler must fill the caller's
            // object rather than replace it.
            BookLicense.RequestLicenseArgs Lic = GetLicenseInfo();
            e.IsRegistered = Lic.IsRegistered;
            e.Edition = Lic.Edition;
            e.UsedDays = Lic.UsedDays;
            e.User = Lic.User;
            e.Key = Lic.Key;
        }

        /// <summary>
        /// GetLicenseInfo
        /// </summary>
        public static BookLicense.RequestLicenseArgs GetLicenseInfo()
        {
            BookLicense.RequestLicenseArgs Lic = new BookLicense.RequestLicenseArgs();

            string User = "";
            string Key = "";
            // GetLocalRegistryKey(false) supplies the root, and BaseKey is opened read-only
            // beneath it.
            RegistryKey AL = Utilities.GetLocalRegistryKey(false);
            using (RegistryKey Rk = AL.OpenSubKey(BaseKey, false))
            {
                if (Rk != null)
                {
                    string User1 = (string)Rk.GetValue("user", "");
                    string Key1 = (string)Rk.GetValue("key", "");

                    bool IsReg = false;
                    // Both values must be non-empty before the older format is tried; a match
                    // there always reports Professional, whatever edition letter the key carries.
                    if (!string.IsNullOrEmpty(User1) && !string.IsNullOrEmpty(Key1))
                    {
                        IsReg = IsOldKeyValid(User1, Key1);
                    }

                    // Span counts the days since the stored trial start date; it is zero when no
                    // date is stored or the date cannot be read.
                    TimeSpan Span = GetExpiryDays();
                    if (IsReg)
                    {
                        Lic.IsRegistered = true;
                        Lic.Edition = BookLicense.Edition.Professional;
                        Lic.User = User1;
                        Lic.Key = Key1;
                        Lic.UsedDays = Convert.ToInt32(Span.TotalDays);
                    }
                    else
                    {
                        User = (string)Rk.GetValue("user", "");
                        Key = (string)Rk.GetValue("key", "");
                        // With an empty key the edition stays Standard; otherwise a key ending in
                        // "CX" gives 'C' - 65 = 2, the edition with value 2 if that value is
                        // defined.
                        BookLicense.Edition Edition = BookLicense.Edition.Standard;
                        if (!string.IsNullOrEmpty(Key))
                        {
                            Edition = GetEdition(Key);
                        }

                        // This overload keeps the trial fallback on, so an unregistered user still
                        // counts as registered inside the 30-day window.
                        Lic.IsRegistered = CheckKey(User, Key, Edition);
                        Lic.Edition = Edition;
                        Lic.User = User;
                        Lic.Key = Key;
                        Lic.UsedDays = Convert.ToInt32(Span.TotalDays);
                    }
                }
                else
                {
                    TimeSpan Span = GetExpiryDays();
                    // With no license subkey, the empty name and key fail both the old-format
                    // check and ValidateKey, so the result comes only from the trial check.
                    Lic.IsRegistered = CheckKey("", "", BookLicense.Edition.Standard);
                    Lic.Edition = BookLicense.Edition.Standard;
                    Lic.User = User;
                    Lic.Key = Key;
                    Lic.UsedDays = Convert.ToInt32(Span.TotalDays);
                }

                return Lic;
            }
        }

        #region 对外方法

        /// <summary>
        /// IsRegister
        /// </summary>
        public static bool IsRegister(BookLicense.Edition pEdition)
        {
            string User = "";
            string Key = "";

            RegistryKey AL = Utilities.GetLocalRegistryKey(false);
            using (RegistryKey Rk = AL.OpenSubKey(BaseKey, false))
            {
                if (Rk != null)
                {
                    User = (string)Rk.GetValue("user", "");
                    Key = (string)Rk.GetValue("key", "");
                    // The caller's pEdition, not the key's own edition letter, is used to rebuild
                    // the expected key; with no license subkey the result is false and the trial
                    // is not consulted.
                    return CheckKey(User, Key, pEdition);
                }
                return false;
            }
        }

        /// <summary>
        /// AddKey
        /// </summary>
        public static bool AddKey(string pName, string pKey)
        {
            RegistryKey AL = Utilities.GetLocalRegistryKey(false);
            // The subkey is opened writable; when it does not exist it is created, and both values
            // are written there instead.
            using (RegistryKey Rk = AL.OpenSubKey(BaseKey, true))
            {
                if (Rk == null)
                {
                    using (RegistryKey Rkn = AL.CreateSubKey(BaseKey))
                    {
                        Rkn.SetValue("user", pName, RegistryValueKind.String);
                        Rkn.SetValue("key", pKey, RegistryValueKind.String);
                    }
                    return true;
                }

                if (Rk != null)
                {
                    Rk.SetValue("user", pName, RegistryValueKind.String);
                    Rk.SetValue("key", pKey, RegistryValueKind.String);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// CheckKey
        /// </summary>
        public static bool CheckKey(string pName, string pKey, BookLicense.Edition pEdition)
        {
            // This overload is the same check with the trial fallback enabled.
            return CheckKey(pName, pKey, true, pEdition);
        }

        /// <summary>
        /// CheckKey
        /// </summary>
        public static bool CheckKey(string pName, string pKey, bool pCheckExpiryDays, BookLicense.Edition pEdition)
        {
            // A key in the older format is accepted first, with no checksum test and no edition
            // check.
            if (IsOldKeyValid(pName, pKey)) return true;

            // ValidateKey tests only the checksum letter; a key that fails it can still pass
            // through the trial window.
            if (!ValidateKey(pKey))
            {
                if (pCheckExpiryDays)
                    return CheckExpiryDays(30);

                return false;
            }

            // A blank or whitespace-only name never matches, and this path skips the trial
            // fallback.
            if (string.IsNullOrEmpty(pName.Trim())) return false;

            string Check = GenerateOldKey(pName);
            string Check1 = GenerateKey(pName, pEdition);

            string Key = CutString(Check);
            // Removing digits and hyphens makes the randomly inserted digits and any hyphen
            // grouping irrelevant to the comparison.
            string Key1 = CutString(Check1);
            string Key2 = CutString(pKey);

            // The last character is dropped because the checksum covers the random digits and so
            // differs from one generation to the next, while the edition letter just before it is
            // kept. For example, "A3BCB" plus a checksum and "AB7CB" plus a different checksum
            // both strip to "ABCB" and match, case-insensitively.
            if (string.Compare(Key1.Substring(0, Key1.Length - 1), Key2.Substring(0, Key2.Length - 1), true) == 0)
            {
                return true;
            }
            else
            {
                if (pCheckExpiryDays)
                    return CheckExpiryDays(30);

                return false;
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// CutString
        /// </summary>
        private static string CutString(string pString)
        {
            // Only ASCII digits and hyphens are removed and letters stay unchanged, so "AB-3CD-7X"
            // becomes "ABCDX".
            return pString.Replace("0", "").Replace("1", "").Replace("2", "").Replace("3", "").Replace("4", "").Replace("5", "").Replace("6", "").Replace("7", "").Replace("8", "").Replace("9", "").Replace("-", "");
        }

        /// <summary>
        /// 判断Copy的老钥匙是否有效
        /// </summary>
        private static bool IsOldKeyValid(string pName, string pKey)
        {
            bool IsOK = false;

            if (string.IsNullOrEmpty(pName) || string.IsNullOrEmpty(pKey))
            {
                return IsOK;
            }

            string Key = CutString(pKey);
            string Key1 = CutString(GenerateOldKey(pName));

            // An empty string after stripping counts as invalid, which also keeps Substring(0,
            // Length - 1) from receiving -1.
            if (string.IsNullOrEmpty(Key) || string.IsNullOrEmpty(Key1))
            {
            }
            else
            {
                // This comparison is case-sensitive, unlike the one CheckKey uses for the newer
                // format.
                IsOK = string.Compare(Key.Substring(0, Key.Length - 1), Key1.Substring(0, Key1.Length - 1), false) == 0;
            }

            return IsOK;
        }

        /// <summary>
        /// GenerateOldKey
        /// </summary>
        private static string GenerateOldKey(string pName)
        {
            string CheckString = "";
            // HTML entities are decoded first, so "&amp;" and "&" in a name produce the same key.
            pName = HttpUtility.HtmlDecode(pName);
            StringBuilder Check = new StringBuilder();
            using (MemoryStream Ms = new MemoryStream())
            {
                // StreamWriter encodes as UTF-8 by default; the flush puts the name's bytes into
                // the stream before it is hashed.
                StreamWriter Sw = new StreamWriter(Ms);
                foreach (char C in pName.ToCharArray())
                {
                    Sw.Write(C);
                }
                Sw.Flush();
                int Length = Math.Abs(Sw.GetHashCode());
                Hashtable UsedTable = new Hashtable();
                MD5 Md5 = MD5.Create();
                // The stream is rewound, or MD5 would hash only the empty remainder after the
                // written bytes.
                Ms.Position = 0;
                byte[] ResultData = Md5.ComputeHash(Ms);
                // Each of the 16 MD5 bytes becomes a letter: values 0 to 25 map to 'A'..'Z' and
                // larger values use value % 25, so byte 30 gives 'F' and byte 200 gives 'A'.
                foreach (byte Temp in ResultData)
                {
                    int I = Temp;
                    char C = ' ';
                    if (I <= 25)
                    {
                        C = Convert.ToChar(I + 65);
                    }
                    else
                    {
                        C = Convert.ToChar((I % 25) + 65);
                    }
                    Check.Append(C);
                }
                // Length % Next(3,10) gives 0 to 8, and 0 or 1 are replaced by Next(2,9), so each
                // of the three inserted digits is between 2 and 8; the insert position is below
                // 16.
                Random Rnd = new Random(Environment.TickCount);
                for (int i = 0; i < 3; i++)
                {
                    int Ii = Length % Rnd.Next(3,10);
                    if (Ii == 0) Ii = Rnd.Next(2,9);
                    else if (Ii == 1) Ii = Rnd.Next(2, 9);
                    Check.Insert(Rnd.Next(0, ResultData.Length), Ii);
                }
            }

            CheckString = Check.ToString();
            // The checksum letter is computed over everything before it, including the inserted
            // digits.
            CheckString = CheckString + GetHash(CheckString);

            return CheckString;
        }

        /// <summary>
        /// GenerateKey
        /// </summary>
        internal static string GenerateKey(string pName, BookLicense.Edition pEdition)
        {
            string CheckString = "";
            pName = HttpUtility.HtmlDecode(pName);
            StringBuilder Check = new StringBuilder();
            using (MemoryStream Ms = new MemoryStream())
            {
                StreamWriter Sw = new StreamWriter(Ms);
                foreach (char C in pName.ToCharArray())
                {
                    Sw.Write(C);
                }
                Sw.Flush();
                int Length = Math.Abs(Sw.GetHashCode());
                Hashtable UsedTable = new Hashtable();
                MD5 Md5 = MD5.Create();
                Ms.Position = 0;
                byte[] ResultData = Md5.ComputeHash(Ms);
                // The last MD5 byte is dropped, so this format has 15 letters instead of 16.
                Array.Resize(ref ResultData, ResultData.Length - 1);
                foreach (byte Temp in ResultData)
                {
                    byte BTemp = Temp;
                    // Each byte is raised by 1 (unless it is 255) and then by 7 before mapping:
                    // byte 10 becomes 18 and gives 'S', and byte 100 becomes 108, and 108 % 25 = 8
                    // gives 'I'.
                    if (BTemp < 255) BTemp += 1;
                    int I = BTemp;
                    char C = ' ';
                    int Ii = I + 7;
                    if (Ii <= 25)
                    {
                        C = Convert.ToChar(Ii + 65);
                    }
                    else
                    {
                        C = Convert.ToChar((Ii % 25) + 65);
                    }
                    Check.Append(C);                    
                }
                Random Rnd = new Random(Environment.TickCount);
                for (int i = 0; i < 3; i++)
                {
                    int Ii = Length % Rnd.Next(3, 10);
                    if (Ii == 0) Ii = Rnd.Next(2, 9);
                    else if (Ii == 1) Ii = Rnd.Next(2, 9);
                    // The insert position is below 15, the length of the trimmed hash.
                    Check.Insert(Rnd.Next(0, ResultData.Length), Ii);
                }
            }

            CheckString = Check.ToString();
            // The edition letter goes before the checksum, so the checksum covers it and
            // GetEdition finds it second to last.
            CheckString = CheckString + GetEditionString(pEdition);
            CheckString = CheckString + GetHash(CheckString);

            return CheckString;
        }

        /// <summary>
        /// ValidateKey
        /// </summary>
        internal static bool ValidateKey(string pKey)
        {
            if (string.IsNullOrEmpty(pKey)) return false;

            if (pKey.Length <= 1) return false;

            // Hyphens are removed before the check, so the checksum covers only letters and
            // digits.
            pKey = pKey.Replace("-", "");

            // For the key "AP", GetHash("A") is 65 % 25 = 15 plus 65, which is 'P', so the key
            // passes; "AB" fails.
            return (pKey[pKey.Length - 1] == GetHash(pKey.Substring(0, pKey.Length - 1)));
        }

        /// <summary>
        /// GetHash
        /// </summary>
        private static char GetHash(string pValue)
        {
            int I = 0;
            char C;
            // Character codes are summed; an empty string sums to 0 and returns 'A'.
            foreach (char K in pValue.ToCharArray())
            {
                C = K;
                I = I + Convert.ToInt32(K);
            }

            // Sums above 25 are reduced modulo 25, so the result is 'A'..'Y'; for example "AB"
            // sums to 131, and 131 % 25 = 6 gives 'G'.
            if (I <= 25)
            {
                return Convert.ToChar(I + 65);
            }
            else
            {
                return Convert.ToChar((I % 25) + 65);
            }
        }

        /// <summary>
        /// GetEditionString
        /// </summary>
        private static char GetEditionString(BookLicense.Edition pEdition)
        {
            // Edition value 0 gives 'A', 1 gives 'B', and so on; GetEdition(char) reverses this.
            return Convert.ToChar((int)pEdition + 65);
        }

        /// <summary>
        /// GetEdition
        /// </summary>
        private static BookLicense.Edition GetEdition(string pKey)
        {
            // The raw key is read with its hyphens still in place, and keys shorter than two
            // characters default to Standard.
            if (pKey.Length >= 2)
            {
                return GetEdition(pKey[pKey.Length - 2]);
            }
            else
            {
                return BookLicense.Edition.Standard;
            }
        }

        /// <summary>
        /// GetEdition
        /// </summary>
        private static BookLicense.Edition GetEdition(char pChar)
        {
            int I = Convert.ToInt32(pChar);
            I = I - 65;
            try
            {
                // A letter whose offset from 'A' is not a defined edition value falls back to
                // Standard.
                if (Enum.IsDefined(typeof(BookLicense.Edition), I))
                    return (BookLicense.Edition)I;
            }
            catch (Exception)
            {
            }

            return BookLicense.Edition.Standard;
        }

        /// <summary>
        /// GetRandChar
        /// </summary>
        private static char GetRandChar(bool pNumber)
        {
            Random Rnd = new Random(Environment.TickCount);
            // The upper bound is exclusive, so the result is '0'..'9' for digits and 'A'..'Y' for
            // letters.
            int N = Rnd.Next(0, pNumber ? 10 : 25);
            char C = Convert.ToChar(N + (pNumber ? 48 : 65));
            return C;
        }

        #endregion

        #region 天数判断

        /// <summary>
        /// This subkey under the local registry root holds the "user" and "key" values that AddKey
        /// writes.
        /// </summary>
        private static string BaseKey = @"Software\EvlaVia\es-Builder2\License";

        /// <summary>
        /// 获取试用天数
        /// </summary>
        internal static TimeSpan GetExpiryDays()
        {
            try
            {
                DateTime Check = CheckExpiry();
                // When no trial date is stored, the span is zero; any exception also gives zero.
                if (Check == DateTime.MinValue) return new TimeSpan();

                TimeSpan Span = DateTime.Today.Subtract(Check);
                return Span;
            }
            catch (Exception)
            {
                return new TimeSpan();
            }
        }

        /// <summary>
        /// 检查使用日期
        /// </summary>
        internal static bool CheckExpiryDays(int pDays)
        {
            try
            {
                DateTime Check = CheckExpiry();
                // Both ends are inclusive: starting on day S, the trial is valid from S through S
                // + pDays. When no date is stored, Check is DateTime.MinValue, so today is later
                // than its 30-day end and the result is false.
                bool Valid = (DateTime.Today >= Check && DateTime.Today <= Check.AddDays(pDays));
                return Valid;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// CheckExpiry
        /// </summary>
        private static DateTime CheckExpiry()
        {
            DateTime Expiry = DateTime.MinValue;
            // The trial data is read from a value named by this GUID string, under
            // SOFTWARE\Licenses of the root that GetLocalRegistryKey(true) returns.
            using (RegistryKey Key = Utilities.GetLocalRegistryKey(true).OpenSubKey(@"SOFTWARE\Licenses", false))
            {
                string Guid = "{bf9ae356-b314-474c-ae98-c230c1e5260b}";
                object Data1 = Key.GetValue(Guid, null);

                if (Data1 is byte[])
                {
                    byte[] Data = Data1 as byte[];
                    // At least four bytes are required, though only the first three are used, as
                    // year offset, month and day.
                    if (Data.Length >= 4)
                    {
                        try
                        {
                            // An impossible date, such as month 0, throws; the exception is caught
                            // and Expiry stays MinValue.
                            Expiry = new DateTime(2000 + GetDateValue(Data[0]), GetDateValue(Data[1]), GetDateValue(Data[2]));
                        }
                        catch (Exception) { }
                    }
                }
            }

            return Expiry;
        }

        /// <summary>
        /// GetDateValue
        /// </summary>
        private static int GetDateValue(byte pByte)
        {
            int I = 0;
            // The byte is printed in hex and read back as a decimal number, minus 50: 0x52 gives
            // "52", so the result is 2. A byte whose hex contains a letter fails the parse and
            // yields 0.
            if (int.TryParse(pByte.ToString("X"), out I))
            {
                I = I - 50;
            }
            return I;
        }

        #endregion
    }
}
