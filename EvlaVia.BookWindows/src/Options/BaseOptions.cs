/*
 * Stores and reads one user's settings as strings or bytes through Registry, always under the
 * instance's SubKey, which defaults to "Main" and is replaced by "Options" or "Theme" in the two
 * subclasses. Each typed getter turns its default into the stored form before the lookup, so a
 * missing key gives back that default. Each setter writes the matching form.
 */
using Utilities = EvlaVia.BookCore.Common.Utilities;
using System;
using System.Drawing;
using EvlaVia.BookWindows.General;
using EvlaVia.BookCore.Common;

namespace EvlaVia.BookWindows.Options
{
    public class BaseOptions
    {
        /// <summary>
        /// Set to GlobalGeneral both here and in the constructor. The subclasses change only
        /// SubKey, so they keep this Kind.
        /// </summary>
        private OptionsKind _kind = OptionsKind.GlobalGeneral;
        public OptionsKind Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }

        private string _subKey;
        public string SubKey
        {
            get { return _subKey; }
            set { _subKey = value; }
        }

        public BaseOptions()
        {
            this.SubKey = "Main";
            this.Kind = OptionsKind.GlobalGeneral;
        }

        public string GetStringValue(string pKey, string pDefault = "")
        {
            return Registry.GetUserKey(this.SubKey, pKey, pDefault);
        }

        public void SetStringValue(string pKey, string pValue)
        {
            Registry.SaveUserKey(this.SubKey, pKey, pValue);
        }

        public bool GetBooleanValue(string pKey, bool pDefault = false)
        {
            // Only the exact string "1" reads as true. Any other stored text, such as "true",
            // gives false.
            string val = Registry.GetUserKey(this.SubKey, pKey, pDefault == true ? "1" : "0");
            return (val == "1");
        }

        public void SetBooleanValue(string pKey, bool pValue)
        {
            Registry.SaveUserKey(this.SubKey, pKey, pValue == true ? "1" : "0");
        }

        public DateTime? GetDateTimeValue(string pKey)
        {
            // An empty or unparseable stored value leaves result as null. The DateTime.Today start
            // value is overwritten by TryParse and never returned.
            string val = Registry.GetUserKey(this.SubKey, pKey, "");
            DateTime? result = null;
            DateTime data = DateTime.Today;
            if(DateTime.TryParse(val,out data))
            {
                result = data;
            }
            return result; 
        }

        public void SetDateTimeValue(string pKey, DateTime pValue)
        {
            // Stored to the second in a fixed year-first pattern, so parts smaller than a second
            // are lost.
            Registry.SaveUserKey(this.SubKey, pKey, pValue.ToString("yyyy/MM/dd HH:mm:ss"));
        }

        public decimal GetNumberValue(string pKey, decimal pDefault = 0)
        {
            // The default is passed as text, so a missing key parses back to pDefault.
            string val = Registry.GetUserKey(this.SubKey, pKey, pDefault.ToString());
            decimal result = pDefault;
            decimal.TryParse(val,out result);
            return result;
        }

        public void SetNumberValue(string pKey, decimal pValue)
        {
            Registry.SaveUserKey(this.SubKey, pKey, pValue.ToString());
        }

        public Color GetColorValue(string pKey)
        {
            decimal val = this.GetNumberValue(pKey);
            // The stored number is the ARGB integer written by SetColorValue, so opaque red
            // round-trips as -65536. A missing key reads as 0.
            return Color.FromArgb(Convert.ToInt32(val));
        }

        public void SetColorValue(string pKey, Color pValue)
        {
            Registry.SaveUserKey(this.SubKey, pKey, pValue.ToArgb().ToString());
        }

        public T GetByteValue<T>(string pKey, T pDefault)
        {
            byte[] val = Registry.GetUserKey(this.SubKey, pKey, new byte[] { });
            return Utilities.Deserialize<T>(val, pDefault, false);
        }

        public void SetByteValue<T>(string pKey, T pValue)
        {
            byte[] val = Utilities.Serialize<T>(pValue, false);
            // When serialisation yields null, nothing is written and the earlier stored bytes
            // stay.
            if (val != null)
            {
                Registry.SaveUserKey(this.SubKey, pKey, val);
            }
        }
    }

    public class OptionsGlobal : BaseOptions
    {
        public OptionsGlobal()
        {
            this.SubKey = "Options";
        }
    }

    public class OptionsGlobalTheme : BaseOptions
    {
        public OptionsGlobalTheme()
        {
            this.SubKey = "Theme";
        }
    }
}
