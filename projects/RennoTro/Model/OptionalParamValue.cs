using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Optional Parameter Value.
    /// </summary>
    public class OptionalParamValue : ICloneable
    {
        /// <summary>
        /// Gets the type of the value
        /// </summary>
        public E_OPTIONALPARAMVALUE_TYPE ChoiceID { get; private set; }

        /// <summary>
        /// Holds an Int64, a Byte[] or a String, matching ChoiceID; SetElement can store anything,
        /// and a mismatch shows up as an InvalidCastException in GetAsnObject or Clone.
        /// </summary>
        private object m_valueElement;
        
        /// <summary>
        /// Sets the element with the given choice id.
        /// </summary>
        /// <param name="choiceID">The choice identifier.</param>
        /// <param name="element">The element.</param>
        public void SetElement(E_OPTIONALPARAMVALUE_TYPE choiceID, object element)
        {
            ChoiceID = choiceID;
            m_valueElement = element;
        }

        /// <summary>
        /// Sets the integer data.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetIntegerData(Int64 value)
        {
            ChoiceID = E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA;
            m_valueElement = value;
        }

        /// <summary>
        /// Sets the binary data.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetBinaryData(Byte[] value)
        {
            ChoiceID = E_OPTIONALPARAMVALUE_TYPE.BINARYDATA;
            m_valueElement = value;
        }

        /// <summary>
        /// Sets the string data.
        /// </summary>
        /// <param name="value">The value.</param>
        public void SetStringData(String value)
        {
            ChoiceID = E_OPTIONALPARAMVALUE_TYPE.STRINGDATA;
            m_valueElement = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionalParamValue"/> class.
        /// </summary>
        public OptionalParamValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionalParamValue"/> class.
        /// </summary>
        /// <param name="asnOptionalParamValue">The asn optional param value.</param>
        public OptionalParamValue(AsnOptionalParam_value_ asnOptionalParamValue)
        {
            // The ASN.1 choice id is taken over by cast, so both enumerations must keep the same
            // numbering.
            ChoiceID = (E_OPTIONALPARAMVALUE_TYPE)asnOptionalParamValue.ChoiceID;
            Asn1Type data = asnOptionalParamValue.GetElement();
            // A choice id outside the three cases leaves the value null, and GetAsnObject then
            // sends a null element.
            switch (ChoiceID)
            {
                case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
                    // The ASN.1 integer value is stored as Int64, which GetAsnObject and Clone
                    // later unbox with an (Int64) cast.
                    m_valueElement = ((Asn1Integer)data).mValue;
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
                    m_valueElement = ((Asn1OctetString)data).mValue;
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
                    m_valueElement = ((Asn1UTF8String)data).mValue;
                    break;
            }
        }

        /// <summary>
        /// Gets the asn object.
        /// </summary>
        /// <returns></returns>
        internal AsnOptionalParam_value_ GetAsnObject()
        {
            Asn1Type data = null;
            switch (ChoiceID)
            {
                case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
                    // Throws if the stored value is not a boxed Int64, for example an int passed
                    // through SetElement.
                    data = new Asn1Integer((Int64)m_valueElement);
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
                    data = new Asn1OctetString((Byte[])m_valueElement);
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
                    data = IxmeRen.Common.EnsureAsn1String((String)m_valueElement);
                    break;
            }
			// The choice id goes over the wire as a byte, so values above 255 would be truncated.
			return new AsnOptionalParam_value_((byte)ChoiceID, data);
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public object Clone()
        {
            OptionalParamValue cloneValue = new OptionalParamValue();
            cloneValue.ChoiceID = ChoiceID;
            // A null value is copied as null, with the choice id kept.
            if (m_valueElement == null)
                return cloneValue;
            switch (ChoiceID)
            {
                case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
                    // A boxed Int64 is immutable, so sharing the reference is enough.
                    cloneValue.m_valueElement = m_valueElement;
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
                    cloneValue.m_valueElement = String.Copy(m_valueElement.ToString());
                    break;
                case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
                    // The byte array is copied so the clone and the original never share a buffer.
                    Byte[] origin = (Byte[])m_valueElement;
                    cloneValue.m_valueElement = new Byte[origin.Length];
                    origin.CopyTo((Byte[])cloneValue.m_valueElement, 0);
                    break;
            }
            return cloneValue;
        }

        /// <summary>
        /// Gets as asn1 object, but only works for binaryData
        /// </summary>
        /// <param name="asn1TypeIf">The one type processing method interface.</param>
        /// <param name="error">The error.</param>
        /// <returns></returns>
        public bool GetElementAsAsnObject(ref Asn1Type asn1TypeIf, out ErrorInfo error)
        {
            error = null;

            // Only binary data can hold BER-encoded bytes; any other type fails without decoding.
            if (this.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.BINARYDATA)
            {
                try
                {
                    Asn1BerDecodeBuffer asn1Data = new Asn1BerDecodeBuffer((Byte[])m_valueElement);
                    // Decodes into the caller's object; on failure the object may be partly filled
                    // and false is returned.
                    asn1TypeIf.Decode(asn1Data);
                    return true;
                }
                catch (Exception ex)
                {
                    // Decoding errors, including a null buffer, are reported through error instead
                    // of being thrown.
                    error = new ErrorInfo(-6L, -1L, ex.Message, E_ERRORSOURCE.ERRORSOURCE_RENNOTRO);
                }
            }
            else
            {
                error = new ErrorInfo(-6L, -1L, "Wrong datatype of parameter, only binaryData can convert to a asn1Object!", E_ERRORSOURCE.ERRORSOURCE_RENNOTRO);
            }
            return false;
        }

        /// <summary>
        /// Returns the value of the element.
        /// </summary>
        /// <returns>the value of the element</returns>
        public object GetElement()
        {
            // Returns the stored reference itself, so changes to a returned byte array change this
            // instance.
            return m_valueElement;
        }

        #endregion ICloneable Members
    }
}
