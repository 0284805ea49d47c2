using System;
using Com.Garlabex.Asn1.Runtime;
using System.Collections.Generic;
using BradaZa;
using RennoTro.Model;

namespace RennoTro
{
  /// <summary>
  /// Object Phone Line of a contact
  /// </summary>
  public class ContactPhoneLine : ICloneable
  {
    /// <summary>
    /// Property whether the phone line is marked as "don't disturb"
    /// </summary>
    public bool bDoNotDisturb;
    /// <summary>
    /// State of the phone line
    /// </summary>
    public long lState;
    /// <summary>
    /// Type of the phone line
    /// </summary>
    public long lType;
    /// <summary>
    /// Optional parameters of the object
    /// </summary>
    internal OptionalParameters optionalParams;
    /// <summary>
    /// Call List
    /// </summary>
    public List<ContactCallInformation> seqCalls;
    /// <summary>
    /// Line Forward List
    /// </summary>
    public List<LineForward> seqLineForwards;
    /// <summary>
    /// Descriptor of the line
    /// </summary>
    public string sDescriptor;
    /// <summary>
    /// Phone number of the line
    /// </summary>
    public string sLinePhoneNumber;
    /// <summary>
    /// Phone number of the (remote) client
    /// </summary>
    public string sNumber;
    /// <summary>
    /// Type of the phone line
    /// </summary>
    public E_PHONELINE_TYPE eType { get { return (E_PHONELINE_TYPE)lType; } private set { lType = (long)value; } }
    /// <summary>
    /// State of the phone line
    /// </summary>
    public E_PHONELINE_STATE eState { get { return (E_PHONELINE_STATE)lState; } private set { lState = (long)value; } }

    /// <summary>
    /// Leaves lists and optionalParams null; Clone fills them afterwards.
    /// </summary>
    internal ContactPhoneLine()
    {
    }

    internal ContactPhoneLine(AsnContactPhoneLine contactPhoneLine)
    {
      bDoNotDisturb = contactPhoneLine.bDoNotDisturb.mValue;
      lState = contactPhoneLine.iState.mValue;
      lType = contactPhoneLine.iType.mValue;
      optionalParams = new OptionalParameters(contactPhoneLine.optionalParams);
      // Lists are always created, empty when the message omits them, so readers need no null
      // check.
      seqCalls = new List<ContactCallInformation>(0);
      if (contactPhoneLine.seqCalls != null)
      {
        foreach (var call in contactPhoneLine.seqCalls.elements)
        {
          seqCalls.Add(new ContactCallInformation(call));
        }
      }

      seqLineForwards = new List<LineForward>(0);
      if (contactPhoneLine.seqLineForwards != null)
      {
        foreach (var ele in contactPhoneLine.seqLineForwards.elements)
        {
          seqLineForwards.Add(new LineForward(ele));
        }
      }

      sDescriptor = Common.Asn1ToString(contactPhoneLine.u8sDescriptor);
      sLinePhoneNumber = Common.Asn1ToString(contactPhoneLine.u8sLinePhoneNumber);
      sNumber = Common.Asn1ToString(contactPhoneLine.u8sNumber);
    }

    /// <summary>
    /// Clones the contactPhoneLine object
    /// </summary>
    /// <returns>cloned object</returns>
    public object Clone()
    {
      // Deep copy: optionalParams and each list element are cloned, and strings are shared.
      ContactPhoneLine contactPhoneLine = new ContactPhoneLine();

      contactPhoneLine.bDoNotDisturb = bDoNotDisturb;
      contactPhoneLine.lState = lState;
      contactPhoneLine.lType = lType;
      // optionalParams can be null for a line made by the empty constructor; the clone then keeps
      // null.
      if (optionalParams != null)
      {
        contactPhoneLine.optionalParams = (OptionalParameters)optionalParams.Clone();
      }
      contactPhoneLine.sDescriptor = sDescriptor;
      contactPhoneLine.sLinePhoneNumber = sLinePhoneNumber;
      contactPhoneLine.sNumber = sNumber;

      // A null source list yields an empty list in the clone, not null.
      List<LineForward> clonedLineForwardList = new List<LineForward>();
      if (seqLineForwards != null)
      {
        contactPhoneLine.seqLineForwards = seqLineForwards;
        foreach (var ele in seqLineForwards)
        {
          clonedLineForwardList.Add((LineForward)ele.Clone());
        }
      }
      // Replaces the source list set above, so the clone never shares the original list.
      contactPhoneLine.seqLineForwards = clonedLineForwardList;

      List<ContactCallInformation> clonedContactCallInformationList = new List<ContactCallInformation>();
      if (seqCalls != null)
      {
        contactPhoneLine.seqCalls = seqCalls;
        foreach (var ele in seqCalls)
        {
          clonedContactCallInformationList.Add((ContactCallInformation)ele.Clone());
        }
      }
      // The same applies to the calls: the clone holds its own list of cloned calls.
      contactPhoneLine.seqCalls = clonedContactCallInformationList;

      return contactPhoneLine;
    }
  }
}
