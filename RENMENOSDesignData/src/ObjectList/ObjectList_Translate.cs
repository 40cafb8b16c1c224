/*
 * Two ITranslate implementations turn translation keys into display text. FixTranslate returns the
 * upper-cased key itself and a fixed invalid text. TranslateResource looks keys up in a
 * ResourceManager, using the UI culture of the thread that constructed it.
 */
using System;
using System.Text;
using System.Threading;
using System.Resources;

namespace RENMENO.SDesign.Data.ObjectList
{
    public class FixTranslate : ITranslate
    {
        #region Private Fields

        /// <summary>
        /// Only stored and returned. InValidText ignores it and always gives "n.a.".
        /// </summary>
        private string _keyForInValid;
        #endregion

        #region Constructor
        #endregion

        #region ITranslate Member

        public string KeyForInValidValue
        {
            get
            {
                return _keyForInValid;
            }
            set
            {
                _keyForInValid = value;
            }
        }

        public string InValidText
        {
            get 
            { 
                return "n.a."; 
            }
        }

        public string GetString(string key)
        {
            // Example: key 'volt' yields 'VOLT'. A null or empty key yields an empty string.
            if (!string.IsNullOrEmpty(key))
                return key.ToUpper();
            else
                return string.Empty;
        }

        #endregion
    }

    public class TranslateResource: ITranslate
    {
        #region Private Fields
        private ResourceManager _rm;
        private Thread _mainThread;
        #endregion

        #region Constructor
        public TranslateResource(ResourceManager rm, string keyForInvalidValue)        
        {
            _rm = rm;
            KeyForInValidValue = keyForInvalidValue;
            // Captures the constructing thread, so every later lookup uses that thread's
            // CurrentUICulture, even when called from another thread.
            _mainThread = Thread.CurrentThread;
        }
        #endregion

        #region ITranslate Member

        public string KeyForInValidValue
        {
            get;set;
        }

        public string InValidText
        {
            get 
            { 
                return _rm.GetString(KeyForInValidValue); 
            }
        }        

        public string GetString(string key)
        {
            try
            {
                if (!string.IsNullOrEmpty(key))
                    return _rm.GetString(key, _mainThread.CurrentUICulture);
                else
                    return string.Empty;
            }
            catch (MissingManifestResourceException)
            {
                // A missing resource set yields a readable marker text naming the key instead of
                // an exception.
                return "Missing Resource for '" + key + "'";
            }
        }
        #endregion
    }

}
