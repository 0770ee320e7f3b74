/*
 * Routes license questions to whatever handlers the host subscribes to the three static events.
 * Each event starts with an empty handler, so raising it never fails for lack of subscribers.
 * IsRegistered and GetLicenseInfo pass a new RequestLicenseArgs to RequestLicense and read back
 * what the handlers wrote; with no real handler the defaults stand, which are unregistered and
 * Free edition.
 */
using System;
using EvlaVia.BookCore.Book.BookDB.VistaDBBook;
using EvlaVia.BookCore.Book.Plugin;


namespace EvlaVia.BookCore.License
{
    public static class BookLicense
    {
        public class RequestLicenseArgs : EventArgs
        {
            public bool IsRegistered = false;
            public Edition Edition = Edition.Free;
            public int UsedDays = 0;
            public string User = "";
            public string Key = "";
            public bool CheckExpiryDate = true;
        }

        public enum Edition
        {
            Demo,
            Free,
            Standard,
            Professional
        };

        public static event EventHandler<RequestLicenseArgs> RequestLicense = (object sender, RequestLicenseArgs e)=> {  };
         
        public static event EventHandler<RequestLicenseArgs> RequestCheckLicenseKey = (object sender, RequestLicenseArgs e)=> {  };

        public static event EventHandler<RequestLicenseArgs> RequestSaveLicenseKey = (object sender, RequestLicenseArgs e)=> {  };



        public static bool IsRegistered()
        {
            RequestLicenseArgs vArgs = new RequestLicenseArgs();

            RequestLicense(null, vArgs);

            return vArgs.IsRegistered;
        }

        public static RequestLicenseArgs GetLicenseInfo()
        {
            RequestLicenseArgs vArgs = new RequestLicenseArgs();

            RequestLicense(null, vArgs);

            return vArgs;
        }

        /// <summary>
        /// The caller's own args object is passed through, so handlers report their results by
        /// writing into it.
        /// </summary>
        public static void CheckLicenseKey( RequestLicenseArgs pArgs)
        {
            RequestCheckLicenseKey(null, pArgs);
        }

        public static void SaveLicenseKey(RequestLicenseArgs pArgs)
        {
            RequestSaveLicenseKey(null, pArgs);
        }
    }

}
