/*
 * Defines two exception types that each carry a string code beside the usual message, plus a
 * static class of code strings and a pass-through helper. The wrapping constructors take the inner
 * exception's message as their own and keep it as InnerException; the others leave the base
 * default message.
 */
using System;

namespace ProxyContent
{
    // Always use this class to catch Inventor Vault Server scripting error. 
    [Serializable]
    public class TUGeneralException : Exception
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used.
        /// </summary>
        private string m_strErrCode;
        public TUGeneralException() { }
        public TUGeneralException(String errCode)
        {
            m_strErrCode = errCode;
        }

        /// <summary>
        /// innerEx must not be null: its Message is read while calling the base constructor, before
        /// this body runs, so null fails with NullReferenceException.
        /// </summary>
        public TUGeneralException(String errCode, Exception innerEx) :
            base(innerEx.Message, innerEx)
        {
            m_strErrCode = errCode;
        }

        public string ErrCode
        {
            get { return m_strErrCode; }
        }
    }

    // Always use this class to catch the exception thrown by Inventor Server web services.
    [Serializable]
    public class ProxySoapException : Exception
    {
        private string m_strExCode;
        public ProxySoapException() { }
        public ProxySoapException(String strExCode)
        {
            m_strExCode = strExCode;
        }
        /// <summary>
        /// Same rule as TUGeneralException: innerEx must be non-null.
        /// </summary>
        public ProxySoapException(String strExCode, Exception innerEx) :
            base(innerEx.Message, innerEx)
        {
            m_strExCode = strExCode;
        }
        public string SoapCode
        {
            get { return m_strExCode; }
        }
    }

    public static class ProxyExceptionUtil
    {
        public const string INVALID_CCADMIN = "TU.InvalidCCAdmin";
        public const string INVALID_SRVNAMEFORMAT = "TU.InvalidServerNameFormat";
        public const string SRV_NOT_FOUND = "TU.ServerNotFound";
        public const string ADMS_NOT_INSTALL = "TU.ADMSNotInstall";
        public const string WA_NOT_SUPPORT = "TU.WANotSupport";
        public const string WA_CROSSDOMAIN_ERR = "TU.CrossDomainErr";
        public const string UNSUPT_TRANS_TO = "TU.UnsupportedTransferTo";
        public const string UNSUPT_TRANS_FROM = "TU.UnsupportedTransferFrom";
        public const string STR_TUSOAPCODE = "TU.SoapExCode:";
        public const string STR_TUIOEX = "TU.IOException";
        public const string STR_INCOMPATIBLE_WITHVER = "TU.INCOMPATIBLEWITHVER";
        public const string STR_UNSUPPORTED_VERSION = "TU.UNSUPPORTEDVAULT_TEXT";
        public const string STR_UNSUPPORTED_VERSION_TITLE = "TU.UNSUPPORTEDVAULT_TITLE";
        public const string STR_VER = "TU.VER";
        /// <summary>
        /// Returns the given exception unchanged, so the caller throws or inspects the same object.
        /// </summary>
        public static Exception GetWrappedServerException(Exception ex)
        {
            return ex;
        }
    }
}
