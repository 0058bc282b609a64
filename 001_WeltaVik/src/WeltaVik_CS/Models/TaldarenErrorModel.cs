/*
 * Error result pairing a TALDAREN_ERROR_CODES value with a localization key and an optional
 * exception, with factories for internal and NC errors.
 */
using System;

namespace WeltaVik.Models
{
    public class TaldarenError
    {
        public TALDAREN_ERROR_CODES errorCode;
        public string localizationKey;
        public Exception exception;

        /// <summary>
        /// The message argument goes into localizationKey.
        /// </summary>
        public TaldarenError(TALDAREN_ERROR_CODES errorCode, string message, Exception exception)
        {
            this.errorCode = errorCode;
            this.localizationKey = message;
            this.exception = exception;
        }
        /// <summary>
        /// Leaves exception null.
        /// </summary>
        public TaldarenError(TALDAREN_ERROR_CODES errorCode, string message)
        {
            this.errorCode = errorCode;
            this.localizationKey = message;
        }

        /// <summary>
        /// Any code other than OK counts as an error, so an instance built with OK reports false.
        /// </summary>
        public bool IsError()
        {
            if (errorCode == TALDAREN_ERROR_CODES.OK)
                return false;
            else
                return true;
        }

        public static TaldarenError InternalError(string message, Exception exception)
        {
            return new TaldarenError(TALDAREN_ERROR_CODES.INTERNAL_ERROR, message, exception);
        }

        /// <summary>
        /// Carries no exception, since it uses the two-argument constructor.
        /// </summary>
        public static TaldarenError NcError(string message)
        {
            return new TaldarenError(TALDAREN_ERROR_CODES.NC_PROD_ERROR, message);
        }
    }
}
