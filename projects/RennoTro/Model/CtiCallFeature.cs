/*
 * Holds a call feature value as a raw long together with its connection id, both read from an
 * AsnCtiCallFeature. The callfeatures property returns that value cast to E_CTI_CALLFEATURES.
 */
using BradaZa;

namespace RennoTro.Model
{
	/// <summary>
	/// represents a asn ctiCallFeature value
	/// </summary>
	public class CtiCallFeature
	{
		public long lCallFeatures;
		public string sConnectionID;

		public E_CTI_CALLFEATURES callfeatures
		{
			get
			{
				return (E_CTI_CALLFEATURES)lCallFeatures;
			}
		}

		public CtiCallFeature()
		{
		}

		internal CtiCallFeature(AsnCtiCallFeature asnCtiCallFeature)
		{
			lCallFeatures = asnCtiCallFeature.iFeatures.mValue;
			sConnectionID = IxmeRen.Common.Asn1ToString(asnCtiCallFeature.u8sConnectionID);
		}
	}
}
