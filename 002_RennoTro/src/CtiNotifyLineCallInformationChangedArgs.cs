/*
 * Carries a notification that call information on a monitored phone line changed, and converts
 * between the ASN argument and plain fields. The public constructor fills defaults so GetAsnObject
 * can be called on a fresh instance; the internal constructor unpacks a received argument, and
 * GetAsnObject packs the fields back.
 */
using System;
using BradaZa;
using RennoTro.Model;

namespace RennoTro
{
  public class CtiNotifyLineCallInformationChangedArgs : EventArgs
  {
    public CtiCallInformation callInformation;
    public long lReason;
    public string sLinePhoneNumber;
    public string sMonitorCrossRefID;
    /// <summary>
    /// lReason is the stored value; the setter casts the enum to int, which is then widened into
    /// the long field.
    /// </summary>
    public E_CTI_CALLINFORMATION_REASON eCallInformationReason { get { return (E_CTI_CALLINFORMATION_REASON)lReason; } set { lReason = (int)value; } }
    OptionalParameters optionalParams = new OptionalParameters();

    /// <summary>
    /// These defaults keep every reference non-null, because GetAsnObject dereferences
    /// callInformation and optionalParams directly.
    /// </summary>
    public CtiNotifyLineCallInformationChangedArgs()
    {
      eCallInformationReason = E_CTI_CALLINFORMATION_REASON.reasonOther;
      sLinePhoneNumber = string.Empty;
      sMonitorCrossRefID = string.Empty;
      callInformation = new CtiCallInformation();
    }

    internal CtiNotifyLineCallInformationChangedArgs(AsnCtiNotifyLineCallInformationChangedArgument asnCtiNotifyLineInfoChangedArgs)
    {
      lReason = asnCtiNotifyLineInfoChangedArgs.reason.mValue;
      sLinePhoneNumber = Common.Asn1ToString(asnCtiNotifyLineInfoChangedArgs.u8sLinePhoneNumber);
      sMonitorCrossRefID = Common.Asn1ToString(asnCtiNotifyLineInfoChangedArgs.u8sMonitorCrossRefID);
      callInformation = new CtiCallInformation(asnCtiNotifyLineInfoChangedArgs.callinformation);
      optionalParams = new OptionalParameters(asnCtiNotifyLineInfoChangedArgs.optionalParams);
    }

    public AsnCtiNotifyLineCallInformationChangedArgument GetAsnObject()
    {
      return new AsnCtiNotifyLineCallInformationChangedArgument() { u8sLinePhoneNumber = Common.StringToAsn1(sLinePhoneNumber), u8sMonitorCrossRefID = Common.StringToAsn1(sMonitorCrossRefID), reason = new Com.Garlabex.Asn1.Runtime.Asn1Integer(lReason), callinformation = callInformation.GetAsnObject(), optionalParams = optionalParams.GetAsnObject() };
    }
  }
}
