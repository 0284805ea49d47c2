/*
 * Pairs a string key with an OptionalParamValue and maps the pair to and from
 * BradaZa.AsnOptionalParam. Each public constructor creates the value through the matching typed
 * setter and writes a trace line. GetElement and the Set methods just forward to the value object.
 */
using System;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// An optional key/value parameter.
    /// </summary>  

    public class OptionalParam : ICloneable
    {
        #region Public fields

        /// <summary>
        /// The key.
        /// </summary>  
        public String skey { get; set; }

        /// <summary>
        /// The value.
        /// </summary>  
        public OptionalParamValue value { get; set; }

        #endregion

        #region Methods

        public object GetElement()
        {
            return value.GetElement();
        }

        public void SetIntegerData(long lValue)
        {
            value.SetIntegerData(lValue);
        }

        public void SetBinaryData(byte[] byteValue)
        {
            value.SetBinaryData(byteValue);
        }

        public void SetStringData(string sValue)
        {
            value.SetStringData(sValue);
        }

        /// <summary>
        /// Instance field initializers run before any constructor body, so the logger is ready for
        /// the trace calls in every constructor.
        /// </summary>
        private NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Convert to ASN.1 data model.
        /// </summary>
        /// <returns>Optional param in ASN.1 model.</returns>
        internal BradaZa.AsnOptionalParam GetAsnObject()
        {
            return new BradaZa.AsnOptionalParam(this.skey,
                                                                              this.value.GetAsnObject());
        }


        #endregion Methods

        #region Constructors

        /// <summary>
        /// Used only by Clone, whose object initializer sets both the key and the value.
        /// </summary>
        private OptionalParam()
        {
        }

        public OptionalParam(BradaZa.AsnOptionalParam asnOptionalParam)
        {
            // The ASN key is cast to Asn1CharString, so a key of any other ASN type throws
            // InvalidCastException here.
            skey = ((Com.Garlabex.Asn1.Runtime.Asn1CharString)asnOptionalParam.key).mValue;
            m_Log.Trace("ctor(AsnOptionalParam=({0})]", skey);
            value = new OptionalParamValue(asnOptionalParam.value_);
        }

        public OptionalParam(String skey, String svalue)
        {
            this.skey = skey;

            m_Log.Trace("ctor(key=({0}),stringValue=({1})]", skey, svalue);
            this.value = new OptionalParamValue();
            this.value.SetStringData(svalue);
        }

        public OptionalParam(String skey, long lvalue)
        {
            this.skey = skey;
            m_Log.Trace("ctor(key=({0}),longValue=({1})]", skey, lvalue);
            this.value = new OptionalParamValue();
            this.value.SetIntegerData(lvalue);
        }

        public OptionalParam(String skey, byte[] binaryValue)
        {
            // The log shows a digest string computed from the bytes rather than the bytes
            // themselves. For a null array it shows an empty string, and the null is still handed
            // to SetBinaryData.
            String hash = String.Empty;
            this.skey = skey;

            if (binaryValue != null)
            {
                hash = StringManipulation.ToLowerTrimmedString(StringManipulation.ToMD5Hash(binaryValue), false);
            }
            m_Log.Trace("ctor(key=({0}),binary={1})]", skey, hash);
            this.value = new OptionalParamValue();
            this.value.SetBinaryData(binaryValue);
        }

        #endregion Constructors

        #region Implementation of ICloneable

        /// <inheritdoc/>
        public object Clone()
        {
            // String.Clone returns the same immutable instance, so the copy really gets its own
            // object only for the value.
            return new OptionalParam() { skey = (String)this.skey.Clone(), value = (OptionalParamValue)this.value.Clone() };
        }

        #endregion Implementation of ICloneable
    }
}
