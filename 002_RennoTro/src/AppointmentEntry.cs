/*
 * Holds one appointment in plain .NET types and converts it to and from the ASN form used by the
 * protocol layer. The internal constructor unpacks an AsnAppointmentEntry field by field, turning
 * ASN booleans and integers into values, system-time doubles into DateTime and ASN strings into
 * .NET strings; GetAsnObject performs the reverse mapping. Optional parameters live in a private
 * OptionalParameters object that passes through both conversions and is cloned separately, so
 * copies do not share it.
 */
using System;
using BradaZa;
using Com.Garlabex.Asn1.Runtime;
using RennoTro.Model;

namespace RennoTro
{
  /// <summary>
  /// Object Appointment entry
  /// </summary>
  public class AppointmentEntry : ICloneable
  {
    /// <summary>
    /// bAllDay
    /// </summary>
    public bool bAllDay;
    /// <summary>
    /// bIsValid
    /// </summary>
    public bool bIsValid;
    /// <summary>
    /// iDuration
    /// </summary>
    public long lDuration;
    /// <summary>
    /// iImportance
    /// </summary>
    public long lImportance;
    /// <summary>
    /// iSensitivity
    /// </summary>
    public long lSensitivity;
    /// <summary>
    /// iStatus
    /// </summary>
    public long lStatus;
    /// <summary>
    /// stEnd
    /// </summary>
    public DateTime dateEnd;
    /// <summary>
    /// stStart
    /// </summary>
    public DateTime dateStart;
    /// <summary>
    /// optionalParams
    /// </summary>
    OptionalParameters optionalParams = new OptionalParameters();
    /// <summary>
    /// u8sCategory
    /// </summary>
    public string sCategory = "";
    /// <summary>
    /// u8sDataSource
    /// </summary>
    public string sDataSource = "";
    /// <summary>
    /// u8sEntryID
    /// </summary>
    public string sEntryID = "";
    /// <summary>
    /// u8sOwner
    /// </summary>
    public string sOwner = "";
    /// <summary>
    /// u8sSubject
    /// </summary>
    public string sSubject = "";
    /// <summary>
    /// u8sText
    /// </summary>
    public string sText = "";
    
    /// <summary>
    /// Empty Constructor
    /// </summary>
    public AppointmentEntry()
    {
    }

    internal AppointmentEntry(AsnAppointmentEntry asnAppointment)
    {
      bAllDay = asnAppointment.bAllDay.mValue;
      bIsValid = asnAppointment.bIsValid.mValue;
      lDuration = asnAppointment.iDuration.mValue;
      lImportance = asnAppointment.iImportance.mValue;
      lSensitivity = asnAppointment.iSensitivity.mValue;
      lStatus = asnAppointment.iStatus.mValue;
      // The ASN optional parameters replace the default instance created by the field initializer.
      optionalParams = new OptionalParameters(asnAppointment.optionalParams);
      // Start and end are read from the doubles in the ASN system-time fields through
      // Common.FromOADate; GetAsnObject writes them back with DateTime.ToOADate.
      dateEnd = Common.FromOADate(asnAppointment.stEnd.mValue); 
      dateStart = Common.FromOADate(asnAppointment.stStart.mValue); 
      sCategory = Common.Asn1ToString(asnAppointment.u8sCategory);
      sDataSource = Common.Asn1ToString(asnAppointment.u8sDataSource);
      sEntryID = Common.Asn1ToString(asnAppointment.u8sEntryID);
      sOwner = Common.Asn1ToString(asnAppointment.u8sOwner);
      sSubject = Common.Asn1ToString(asnAppointment.u8sSubject);
      sText = Common.Asn1ToString(asnAppointment.u8sText);
    }
    
    /// <summary>
    /// Enumerator E_APPOINTMENTSTATE
    /// </summary>
    public E_APPOINTMENTSTATE eState { get { return (E_APPOINTMENTSTATE)lStatus; } set { lStatus = (int)value; } }

    
    internal AsnAppointmentEntry GetAsnObject()
    {
      // lDuration is sent as stored and is not recomputed from dateStart and dateEnd, so changing
      // the dates leaves it unchanged.
      return new AsnAppointmentEntry() { bAllDay = new Asn1Boolean(bAllDay), bIsValid = new Asn1Boolean(bIsValid), iDuration = new Asn1Integer(lDuration), iImportance = new Asn1Integer(lImportance), iSensitivity = new Asn1Integer(lSensitivity), iStatus = new Asn1Integer(lStatus), optionalParams = optionalParams.GetAsnObject(), stEnd = new AsnSystemTime(dateEnd.ToOADate()), stStart = new AsnSystemTime(dateStart.ToOADate()), u8sCategory = Common.StringToAsn1(sCategory), u8sDataSource = Common.StringToAsn1(sDataSource), u8sEntryID = Common.StringToAsn1(sEntryID), u8sOwner = Common.StringToAsn1(sOwner), u8sSubject = Common.StringToAsn1(sSubject), u8sText = Common.StringToAsn1(sText) };
    }

    /// <summary>
    /// Clones the appointmentEntry object
    /// </summary>
    /// <returns>cloned object</returns>
    public object Clone()
    {
      // MemberwiseClone copies the value fields and string references, which suffices because
      // strings are immutable; optionalParams is the only mutable reference and is replaced by its
      // own clone.
      var clone = (AppointmentEntry)MemberwiseClone();
      clone.optionalParams = (OptionalParameters)optionalParams.Clone();

      return clone;
    }
  }
}
