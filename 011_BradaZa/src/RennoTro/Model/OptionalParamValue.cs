/*
 * Holds one value of an ASN.1 choice, an integer, octet string or UTF8 string, with ChoiceID
 * recording which kind the untyped stored object is. The typed setters and SetElement change kind
 * and value together. The ASN constructor and GetAsnObject convert between this form and
 * AsnOptionalParam_value_ using the same three cases, and Clone copies the value according to its
 * kind.
 */
using System;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using NLog;

namespace RennoTro.Model
{
  public class OptionalParamValue : ICloneable
  {
    public E_OPTIONALPARAMVALUE_TYPE ChoiceID { get; private set; }
    private object m_valueElement = null;

    /// <summary>
    /// Kind and object are stored as given; GetAsnObject and Clone later cast by ChoiceID, so a
    /// pair that does not match fails there with InvalidCastException.
    /// </summary>
    public void SetElement(E_OPTIONALPARAMVALUE_TYPE choiceID, object element)
    {
      ChoiceID = choiceID;
      m_valueElement = element;
    }

    public void SetIntegerData(long value)
    {
      ChoiceID = E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA;
      m_valueElement = value;
    }

    public void SetBinaryData(byte[] value)
    {
      ChoiceID = E_OPTIONALPARAMVALUE_TYPE.BINARYDATA;
      m_valueElement = value;
    }

    public void SetStringData(string value)
    {
      ChoiceID = E_OPTIONALPARAMVALUE_TYPE.STRINGDATA;
      m_valueElement = value;
    }

    public OptionalParamValue()
    {

    }

    public OptionalParamValue(AsnOptionalParam_value_ asnOptionalParamValue)
    {
      // The numeric ASN choice is taken over as this enum, so the two numberings must agree; a
      // choice outside the three cases leaves the stored object null.
      ChoiceID = (E_OPTIONALPARAMVALUE_TYPE)asnOptionalParamValue.ChoiceID;
      switch (ChoiceID)
      {
        case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
          m_valueElement = ((Asn1Integer) asnOptionalParamValue.GetElement()).mValue;
          break;
        case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
          m_valueElement = ((Asn1OctetString) asnOptionalParamValue.GetElement()).mValue;
          break;
        case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
          m_valueElement = ((Asn1UTF8String) asnOptionalParamValue.GetElement()).mValue;
          break;
      }
    }

    internal AsnOptionalParam_value_ GetAsnObject()
    {
      // A kind outside the three cases keeps asn1Type null, and null is passed as the choice
      // element.
      Asn1Type asn1Type = null;
      switch (ChoiceID)
      {
        case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
          asn1Type = new Asn1Integer((long) m_valueElement);
          break;
        case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
          asn1Type = new Asn1OctetString((byte[]) m_valueElement);
          break;
        case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
          asn1Type = Common.EnsureAsn1String((string) m_valueElement);
          break;
      }
      AsnOptionalParam_value_ asn = new AsnOptionalParam_value_((byte)ChoiceID, asn1Type);
      return asn;
    }

    public object Clone()
    {
      OptionalParamValue newInstance1 = new OptionalParamValue();
      newInstance1.ChoiceID = this.ChoiceID;
      // A null value copies only the kind.
      if (m_valueElement == null)
        return (object) newInstance1;
      switch (this.ChoiceID)
      {
        case E_OPTIONALPARAMVALUE_TYPE.INTEGERDATA:
          // The long is boxed and a box cannot be changed, so sharing it is the same as copying.
          newInstance1.m_valueElement = m_valueElement;
          break;
        case E_OPTIONALPARAMVALUE_TYPE.STRINGDATA:
          newInstance1.m_valueElement = string.Copy(m_valueElement.ToString());
          break;
        case E_OPTIONALPARAMVALUE_TYPE.BINARYDATA:
          byte[] byteArray = (byte[]) m_valueElement;
          newInstance1.m_valueElement = (object) new byte[byteArray.Length];
          byteArray.CopyTo((byte[]) newInstance1.m_valueElement, 0);
          break;
      }
      return (object) newInstance1;
    }

    /// <summary>
    /// Decodes the stored bytes as BER into the object the caller passes in; returns true only when
    /// the kind is binary and decoding raises no exception. The caller's reference is never
    /// reassigned.
    /// </summary>
    public bool GetElementAsAsnObject(ref Asn1Type asn1TypeIf)
    {
      if (this.ChoiceID == E_OPTIONALPARAMVALUE_TYPE.BINARYDATA)
      {
        try
        {
          Asn1BerDecodeBuffer buf = new Asn1BerDecodeBuffer((byte[])m_valueElement);
          asn1TypeIf.Decode(buf);
          return true;
        }
        catch (Exception)
        {
        }
      }
      return false;
    }

    public object GetElement()
    {
      return m_valueElement;
    }
  }
}
