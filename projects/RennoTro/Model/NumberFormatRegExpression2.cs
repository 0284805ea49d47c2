using System;

using IxmeRen;
using BradaZa;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// One search and replce expression for complex dialing 
    /// </summary>
    public class NumberFormatRegExpression2
    {
        #region NetASNLibV3 construction

        /// <summary>
        /// Construction from Ans.1 Object
        /// </summary>
        /// <param name="asnObject"></param>
        internal NumberFormatRegExpression2(AsnNumberFormatRegExpression2 asnObject)
        {
            // asnObject must be non-null; the "" field defaults apply only before this assignment.
            this.sReplace = Common.Asn1ToString(asnObject.u8sReplace);
            this.sSearch = Common.Asn1ToString(asnObject.u8sSearch);
            // Taken from the message as is; its meaning decides how sSearch and sReplace are
            // applied.
            this.bMatchReplace = asnObject.bMatchReplace.mValue;
        }

        #endregion NetASNLibV3 construction

        #region public attributes

        /// <summary>
        /// Repalce string of the regex string
        /// </summary>
        public string sReplace = "";

        /// <summary>
        /// Search expression of the replace string
        /// </summary>
        public string sSearch = "";

        /// <summary>
        /// A search or a replace
        /// </summary>
        public bool bMatchReplace;

        #endregion
    }
}
