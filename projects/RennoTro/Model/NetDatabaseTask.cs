/*
 * Holds a task with its contact data, owners, state and UTC dates, and converts it both from and
 * to the ASN.1 AsnNetDatabaseTask. The ASN constructor casts the integer enumerations to local
 * enums, converts dates with Common.FromOADate and strings with Asn1ToString, and reads each owner
 * as a character string. GetAsnObject reverses this with ToOADate, EnsureAsn1String and
 * StringListToASN1. Clone builds a fresh instance and gives it its own contact, pin rule and owner
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
	// *********** 
	// ** Task
	// *********** 

	public class NetDatabaseTask : ICloneable
	{
		/// <summary>
		/// Starts as a default contact, just as projectPinRule starts as a default rule. Clone
		/// calls Clone on both without a null check, so both must stay non-null before cloning.
		/// </summary>
		public NetDatabaseContact contactData = new NetDatabaseContact();

		public E_TASK_DELEGATESTATE eDelegationState;

		public E_TASK_PRIORITY ePriority;

		public E_TASK_PRIVACY ePrivacy;

		public E_TASK_STATE eState;

		public DateTime dateCreationTime;

		public DateTime dateCompleted;

		public DateTime dateDueDate;

		public DateTime dateReminderTime;

		public DateTime dateStartDate;

		public string sBody;

		/// <summary>
		/// Non empty -> Caller for notification
		/// </summary>
		public string sCallNumber = "";

		public string sCompletedFrom = "";

		public string sCreator;
		public List<string> sListOwners = new List<string>();

		public string sReminderFile = "";

		public string sSubject;

		public string sTaskID = "";

		public bool bReminderActive;

		public ProjectPinRule projectPinRule = new ProjectPinRule();

		public NetDatabaseTask()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NetDatabaseTask"/> class.
		/// </summary>
		/// <param name="asnNetDatabaseTask">The ASN net database task.</param>
		public NetDatabaseTask(AsnNetDatabaseTask asnNetDatabaseTask)
		{
			bReminderActive = asnNetDatabaseTask.bReminderActive.mValue;
			// The contact is built with null as its first argument and the record's contact data
			// as its second.
			contactData = new NetDatabaseContact(null, asnNetDatabaseTask.contactData);
			eDelegationState = (E_TASK_DELEGATESTATE)asnNetDatabaseTask.eDelegationState.mValue;
			ePriority = (E_TASK_PRIORITY)asnNetDatabaseTask.ePriority.mValue;
			ePrivacy = (E_TASK_PRIVACY)asnNetDatabaseTask.ePrivacy.mValue;
			eState = (E_TASK_STATE)asnNetDatabaseTask.eState.mValue;

			// If the record has no pin rule, the default empty rule from the field initializer
			// stays in place.
			if(asnNetDatabaseTask.projectPinRule != null)
			{
				projectPinRule = new ProjectPinRule(asnNetDatabaseTask.projectPinRule);
			}

			// All five dates come from the stUTC fields as OLE Automation values.
			dateCreationTime = Common.FromOADate(asnNetDatabaseTask.stUTCCreationTime.mValue);
			dateCompleted = Common.FromOADate(asnNetDatabaseTask.stUTCDateCompleted.mValue);
			dateDueDate = Common.FromOADate(asnNetDatabaseTask.stUTCDueDate.mValue);
			dateReminderTime = Common.FromOADate(asnNetDatabaseTask.stUTCReminderTime.mValue);
			dateStartDate = Common.FromOADate(asnNetDatabaseTask.stUTCStartDate.mValue);
			sBody = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sBody);
			sCallNumber = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sCallNumber);
			sCompletedFrom = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sCompletedFrom);
			sCreator = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sCreator);
			sReminderFile = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sReminderFile);
			sSubject = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sSubject);
			sTaskID = IxmeRen.Common.Asn1ToString(asnNetDatabaseTask.u8sTaskID);
			// The list capacity is preset to the number of ASN owners. Each element is cast to
			// Asn1CharString to read its mValue, so an element of another type throws
			// InvalidCastException.
			sListOwners = new List<string>(asnNetDatabaseTask.u8sListOwners.elements.Length);
			for (int j = 0; j < asnNetDatabaseTask.u8sListOwners.elements.Length; j++)
			{
				sListOwners.Add(((Com.Garlabex.Asn1.Runtime.Asn1CharString)asnNetDatabaseTask.u8sListOwners.elements[j]).mValue);
			}
		}

		/// <summary>
		/// Get an ASN object from this instance.
		/// </summary>
		/// <returns></returns>
		internal AsnNetDatabaseTask GetAsnObject()
		{
			AsnNetDatabaseTask asnNetDatabaseTask = new AsnNetDatabaseTask();
			// Enumerations travel as their integer values, which the ASN constructor casts back,
			// so each value survives a round trip unchanged.
			asnNetDatabaseTask.eState = new AsnTaskState((int)eState);
			asnNetDatabaseTask.ePriority = new AsnTaskPriority((int)ePriority);
			asnNetDatabaseTask.eDelegationState = new AsnTaskDelegationState((int)eDelegationState);
			asnNetDatabaseTask.ePrivacy = new AsnTaskPrivacy((int)ePrivacy);
			asnNetDatabaseTask.bReminderActive = new Com.Garlabex.Asn1.Runtime.Asn1Boolean(bReminderActive);
			asnNetDatabaseTask.u8sTaskID = IxmeRen.Common.EnsureAsn1String(sTaskID);
			asnNetDatabaseTask.u8sSubject = IxmeRen.Common.EnsureAsn1String(sSubject);
			asnNetDatabaseTask.u8sCallNumber = IxmeRen.Common.EnsureAsn1String(sCallNumber);
			asnNetDatabaseTask.u8sReminderFile = IxmeRen.Common.EnsureAsn1String(sReminderFile);
			asnNetDatabaseTask.u8sCreator = IxmeRen.Common.EnsureAsn1String(sCreator);
			asnNetDatabaseTask.u8sBody = IxmeRen.Common.EnsureAsn1String(sBody);
			asnNetDatabaseTask.u8sCompletedFrom = IxmeRen.Common.EnsureAsn1String(sCompletedFrom);
			// A null contact or pin rule becomes null in the ASN object; GetAsnObject tolerates
			// this, unlike Clone.
			asnNetDatabaseTask.contactData = contactData != null? contactData.GetAsnObject() : null;
			asnNetDatabaseTask.projectPinRule = projectPinRule != null? projectPinRule.GetAsnObject() : null;
			// Dates that were never set are DateTime.MinValue and are converted like any other
			// value.
			asnNetDatabaseTask.stUTCStartDate = new AsnSystemTime(dateStartDate.ToOADate());
			asnNetDatabaseTask.stUTCCreationTime = new AsnSystemTime(dateCreationTime.ToOADate());
			asnNetDatabaseTask.stUTCDateCompleted = new AsnSystemTime(dateCompleted.ToOADate());
			asnNetDatabaseTask.stUTCDueDate = new AsnSystemTime(dateDueDate.ToOADate());
			asnNetDatabaseTask.stUTCReminderTime = new AsnSystemTime(dateReminderTime.ToOADate());
			asnNetDatabaseTask.u8sListOwners = Common.StringListToASN1(sListOwners);

			return asnNetDatabaseTask;
		}

		/// <summary>
		/// Deep clone of the object
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// The default constructor's contact and pin rule are immediately replaced by clones of
			// this instance's objects.
			NetDatabaseTask taskObj = new NetDatabaseTask();
			taskObj.bReminderActive = bReminderActive;
			taskObj.contactData = (NetDatabaseContact)contactData.Clone();
			taskObj.eDelegationState = eDelegationState;
			taskObj.ePriority = ePriority;
			taskObj.ePrivacy = ePrivacy;
			taskObj.eState = eState;
			taskObj.projectPinRule = (ProjectPinRule)projectPinRule.Clone();
			taskObj.dateCreationTime = dateCreationTime;
			taskObj.dateCompleted = dateCompleted;
			taskObj.dateDueDate = dateDueDate;
			taskObj.dateReminderTime = dateReminderTime;
			taskObj.dateStartDate = dateStartDate;
			taskObj.sBody = sBody;
			taskObj.sCallNumber = sCallNumber;
			taskObj.sCompletedFrom = sCompletedFrom;
			taskObj.sCreator = sCreator;
			taskObj.sReminderFile = sReminderFile;
			taskObj.sSubject = sSubject;
			taskObj.sTaskID = sTaskID;
			
			// A new list holding the same strings means that adding or removing owners on the
			// clone leaves the original's list unchanged.
			List<string> sListOwners_Cloned = new List<string>();
			sListOwners.ForEach(item => { sListOwners_Cloned.Add(item); });
			taskObj.sListOwners = sListOwners_Cloned;

			return taskObj;
		}

	}
}
