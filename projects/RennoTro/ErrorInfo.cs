/*
 * Carries one error as a result code, a detail code, a message, an error source and a protocol
 * error type. The constructors turn each form in which errors arrive into those fields: plain
 * values, Asn1 integer or enumerated codes with a UTF-8 message, an E_PROTOCOLERROR with an
 * optional AsnRequestError, or any Asn1Type. Fields start at -1, -1, empty, NOTSET and NONE, and a
 * constructor whose Asn1 part is null leaves the matching default in place. The read-only
 * properties and the formatting methods expose these values, and IsRoseProtocolTimeout tests one
 * combination of them.
 */
using System;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using Jallavik.Shared.Common;

namespace RennoTro
{
    public class ErrorInfo
    {
        /// <summary>
        /// -1 marks a code that was never supplied, and IsRoseProtocolTimeout relies on the detail
        /// code still holding it.
        /// </summary>
        private long m_lError = -1;
        private long m_lErrorDetail = -1;
        private string m_sError = "";
        private E_ERRORSOURCE m_eErrorSource = E_ERRORSOURCE.NOTSET;
        private E_PROTOCOL_ERROR_TYP m_eProtocolErrorType = E_PROTOCOL_ERROR_TYP.NONE;

        /*!
        * \brief
        * Constructor for error transform
        * 
        * Constructor
        * 
        * \param lResult
        * 
        * \param lErrorCode
        * 
        * \param sError
        * 
        * \param eErrorSource
        * 
        */
         public ErrorInfo(long lResult, long lErrorCode, string sError, E_ERRORSOURCE eErrorSource = E_ERRORSOURCE.NOTSET)
        {
            m_lError = lResult;
            m_lErrorDetail = lErrorCode;
            m_sError = sError;

            m_eErrorSource = eErrorSource;
        }

        /// <summary>
        /// This is the only constructor that sets a protocol error type; every other path keeps
        /// NONE.
        /// </summary>
        internal ErrorInfo(long lResult, long lErrorCode, string sError, E_PROTOCOL_ERROR_TYP eProtocolErrorType)
        {
            m_lError = lResult;
            m_lErrorDetail = lErrorCode;
            m_sError = sError;

            m_eErrorSource = E_ERRORSOURCE.BUSINESSERROR;
            m_eProtocolErrorType = eProtocolErrorType;
        }

         internal ErrorInfo(long lResult, Asn1Integer asn1Error, Asn1UTF8String sError)
        {
            m_lError = lResult;
             
            // With a null asn1Error the detail stays -1 while the source is still BUSINESSERROR;
            // for example lResult 3 with a null code makes IsRoseProtocolTimeout return true.
            if (asn1Error != null)
            {
                m_lErrorDetail = asn1Error.mValue;
            }
            m_sError = IxmeRen.Common.Asn1ToString(sError);
            m_eErrorSource = E_ERRORSOURCE.BUSINESSERROR;
        }

        internal ErrorInfo(long lResult, Asn1Enumerated asn1Error, Asn1UTF8String sError)
        {
            m_lError = lResult;
            if (asn1Error != null)
            {
                m_lErrorDetail = asn1Error.mValue;
            }
            
            m_sError = IxmeRen.Common.Asn1ToString(sError);
            m_eErrorSource = E_ERRORSOURCE.BUSINESSERROR;
        }

        /// <summary>
        /// The long is cast straight to E_PROTOCOLERROR, so the cast accepts any value and only
        /// NONE is then rejected by the constructor below.
        /// </summary>
        internal ErrorInfo(long lResult, AsnRequestError asn1Error)
            :this((E_PROTOCOLERROR)lResult, asn1Error)
        {
        }

        internal ErrorInfo(E_PROTOCOLERROR protocolError, AsnRequestError asn1Error)
        {
            // NONE throws a plain Exception, so this path is only for an actual protocol error.
            if (protocolError == E_PROTOCOLERROR.NONE)
            {
                throw new Exception("No Protocol Error given!");
            }

            m_lError = (long)protocolError;
            // The detail is 0 for the transport, shutdown and timeout cases; SPECIFIC and the
            // default branch may overwrite it as shown below.
            m_lErrorDetail = 0;
            m_eErrorSource = E_ERRORSOURCE.BUSINESSERROR;

            switch (protocolError)
            {
                case E_PROTOCOLERROR.TRANSPORTFAILED:
                    m_sError = "Protocol Transport Failed";
                    break;
                case E_PROTOCOLERROR.INSHUTDOWN:
                    m_sError = "Protocol Shutdown";
                    break;
                case E_PROTOCOLERROR.INTIMEOUT:
                    m_sError = "Protocol Time out";
                    break;
                case E_PROTOCOLERROR.SPECIFIC:
                    // SPECIFIC with an AsnRequestError takes that object's message and, when
                    // present, its detail; the detail otherwise stays 0. Without one, a generic
                    // message is used.
                    if (asn1Error != null)
                    {
                        //Specific Asn1 error
                        if (asn1Error.iErrorDetail != null)
                        {
                            m_lErrorDetail = asn1Error.iErrorDetail.mValue;
                        }
                        m_sError = IxmeRen.Common.Asn1ToString(asn1Error.u8sErrorString);
                    }
                    else
                    {
                        m_sError = "General Protocol Error";
                    }
                    break;

                // Any other code first copies the result into the detail, so with no
                // AsnRequestError the message is looked up by the result code itself. For example,
                // result 7 gives detail 7 and the text from GetErrorString(7).
                default:
                    {
                        //Asn1 error
                        m_lErrorDetail = m_lError;

                        if (asn1Error != null)
                        {
                            if (asn1Error.iErrorDetail != null)
                            {
                                m_lErrorDetail = asn1Error.iErrorDetail.mValue;
                            }
                            m_sError = IxmeRen.Common.Asn1ToString(asn1Error.u8sErrorString);
                        }
                        else
                        {
                            m_sError = IxmeRen.SnaccROSEBase.GetErrorString(m_lErrorDetail);
                        }
                        m_eErrorSource = E_ERRORSOURCE.BUSINESSERROR;
                        break;
                    }
            }
        }

        internal ErrorInfo(long lResult, Asn1Type asn1Error, E_ERRORSOURCE eErrorSource)
        {
            m_lError = lResult;

            // Only an AsnRequestError supplies a detail and a message; any other Asn1Type, or
            // null, leaves detail -1 and an empty message, while the given source is still stored.
            AsnRequestError asn1RequestError = asn1Error as AsnRequestError;
            
            if(asn1RequestError != null )
            {
                if (asn1RequestError.iErrorDetail!=null)
                {
                    m_lErrorDetail = asn1RequestError.iErrorDetail.mValue;
                }
                m_sError = IxmeRen.Common.Asn1ToString(asn1RequestError.u8sErrorString);
            }
            
            m_eErrorSource = eErrorSource;
        }

        /// <summary>
        /// Error state
        /// </summary>
        public long lResult
        {
            get
            {
                return m_lError;
            }
        }

        /// <summary>
        /// Detail Error code
        /// </summary>
        public long lError
        {
            get { return m_lErrorDetail; }
            private set { m_lErrorDetail = value; }
        }

        /// <summary>
        /// Error meesage for errorstate
        /// </summary>
        public string sError
        {
            get { return m_sError; }
            private set { m_sError = value; }
        }

        /// <summary>
        /// Error source for this error info.
        /// </summary>
        public E_ERRORSOURCE iErrorSource
        {
            // Returns the same field as eErrorSource.
            get
            {
                return m_eErrorSource;
            }
        }

        /// <summary>
        /// Error source for this error info.
        /// </summary>
        public E_ERRORSOURCE eErrorSource
        {
            get
            {
                return m_eErrorSource;
            }
        }

        /// <summary>
        /// Gets the current Protocol Errortype
        /// </summary>
        public E_PROTOCOL_ERROR_TYP eProtocolErrorType
        {
            get
            {
                return m_eProtocolErrorType;
            }
        }

        /// <summary>
        /// Generate Error String out of ErrorState and ErrorCode
        /// </summary>
        /// <returns>The error information string</returns>
        public string GetError4Log()
        {
            // Gives the same text as ToString; for example result 3, no detail and an empty
            // message give "ErrorCode: [3/-1]: [] at [BUSINESSERROR]".
            return string.Format("ErrorCode: [{0}/{1}]: [{2}] at [{3}]", m_lError.ToString(), m_lErrorDetail.ToString(), m_sError, m_eErrorSource.ToString());
        }

        /// <summary>
        /// Return Errorinformation as string (for debugging purpose only!)
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("ErrorCode: [{0}/{1}]: [{2}] at [{3}]", m_lError.ToString(), m_lErrorDetail.ToString(), m_sError, m_eErrorSource.ToString());
        }

        /// <summary>
        /// Return TRUE if a ROSE protocol timeout occured
        /// </summary>
        /// <returns></returns>
        public bool IsRoseProtocolTimeout()
        {
            // All three conditions must hold: BUSINESSERROR source, result code 3 and detail code
            // -1. The E_PROTOCOLERROR constructor can only produce this when an AsnRequestError
            // supplies a detail of -1, since it otherwise sets the detail to 0 or to the result.
            if (this.eErrorSource != E_ERRORSOURCE.BUSINESSERROR)
            { 
                return false;
            }
            
            if(this.lResult != 3)
            {
                return false;
            }
            
            if(this.lError != -1)
            {
                return false;
            }

            return true;
        }
    }
}
