using System;
using BradaZa;
using IxmeRen;

namespace RennoTro.Model
{
	// ************************************************
	// Structures
	// *********************************************** 

	public class CtiLineInfo : ICloneable
	{
		/// <summary>
		/// The forwarding features. See also E_LINE_FORWARD_MODE
		/// </summary>
		public Int64 lForwardFeaturesPBX;

		/// <summary>
		/// The forwarding features. See also E_LINE_FORWARD_MODE
		/// </summary>
		public Int64 lForwardFeaturesSERVER;

		/// <summary>
		/// The forwarding features. See also E_LINE_FORWARD_MODE
		/// </summary>
		public Int64 lForwardFeaturesUSER;

		/// <summary>
		/// Depricated - use eSupportedLineFeatures
		/// </summary>
		public Int64 lLineFeatures;

		/// <summary>
		/// Depricated - use eLineOpenStatus
		/// </summary>
		public Int64 lLineOpenStatus;

		/// <summary>
		/// Depricated - use eLineType
		/// </summary>
		public int iType;

		public string sDescriptor;

		/// <summary>
		/// The PBX specific Line ID. Depending on the provider parameter this is the CLN value.
		/// </summary>
		public string sLineLocationID;

		public string sLinePhoneNumber;
		public string sPhoneNumber;

		/// <summary>
		/// Return the supported Line Forward Features
		/// </summary>
		public E_LINE_FORWARD_MODE eSupportedForwardModes
		{
			get
			{
				return (E_LINE_FORWARD_MODE)lForwardFeaturesPBX;
			}
		}

		/// <summary>
		/// Return the supported Line Features
		/// </summary>
		public E_LINE_FEATURES eSupportedLineFeatures
		{
			get
			{
				return (E_LINE_FEATURES)lLineFeatures;
			}
		}

		/// <summary>
		/// Return the status of a line
		/// </summary>
		public E_CTI_LINEOPEN_STATE eLineOpenStatus
		{
			get
			{
				return (E_CTI_LINEOPEN_STATE)lLineOpenStatus;
			}
		}

		/// <summary>
		/// The type of the Line (PBX or CTI or APP)
		/// </summary>
		public E_PHONELINE_TYPE eLineType
		{
			get
			{
				return (E_PHONELINE_TYPE)iType;
			}
			// The setter is private so only the constructor that copies from a ContactPhoneLine
			// assigns the type through the enum; other code writes iType directly.
			private set
			{
				iType= (int)value;
			}
		}

		public RemoteOfficeState RemoteOfficeState;

		/// <summary>
		/// Leaves every field at its default: numbers are zero and strings are null.
		/// </summary>
		internal CtiLineInfo()
		{
		}

		/// <summary>
		/// Copies only type, descriptor and numbers from the contact line; forward features, line
		/// features, open status and sLineLocationID stay at zero or null.
		/// </summary>
		public CtiLineInfo(ContactPhoneLine contactPhoneLine)
		{
			eLineType = contactPhoneLine.eType;
			sDescriptor = contactPhoneLine.sDescriptor;
			sLinePhoneNumber = contactPhoneLine.sLinePhoneNumber;
			sPhoneNumber = contactPhoneLine.sNumber;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CtiLineInfo"/> class.
		/// </summary>
		/// <param name="asnCtiLineInfo">The ASN Cti line info.</param>
		internal CtiLineInfo(AsnCtiLineInfo asnCtiLineInfo)
		{
			// Each Int64 keeps the raw server value; the typed properties above cast it on every
			// read and do not check it against the enum members.
			lForwardFeaturesPBX = asnCtiLineInfo.iForwardFeaturesPBX.mValue;
			lForwardFeaturesSERVER = asnCtiLineInfo.iForwardFeaturesSERVER.mValue;
			lForwardFeaturesUSER = asnCtiLineInfo.iForwardFeaturesUSER.mValue;
			lLineFeatures = asnCtiLineInfo.iLineFeatures.mValue;
			lLineOpenStatus = asnCtiLineInfo.iLineOpenStatus.mValue;
			iType = (int)asnCtiLineInfo.iType.mValue;
			sDescriptor = IxmeRen.Common.Asn1ToString(asnCtiLineInfo.u8sDescriptor);
			sLineLocationID = IxmeRen.Common.Asn1ToString(asnCtiLineInfo.u8sLineLocationID);
			sLinePhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiLineInfo.u8sLinePhoneNumber);
			sPhoneNumber = IxmeRen.Common.Asn1ToString(asnCtiLineInfo.u8sPhoneNumber);
		}

		/// <summary>
		/// Shallow copy is enough for the fields set here because they are value types or immutable
		/// strings, but RemoteOfficeState is shared with the source.
		/// </summary>
		public object Clone()
		{
			return (CtiLineInfo)MemberwiseClone();
		}
	}
}
