using IxmeRen;
using BradaZa;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// One search and replace expression for complex dialing associated witht he regex matrix
    /// </summary>
    public class NumberFormatRegExpression
    {
        #region Public Api

        /// <summary>
        /// Replace pattern
        /// </summary>
        public string sReplace = "";

        /// <summary>
        /// Pattern to search
        /// </summary>
        public string sSearch = "";

        #endregion Public Api

        #region internal stuff

        /// <summary>
        /// Create new instance from Asn.1 object
        /// </summary>
        /// <param name="asnObject"></param>
        internal NumberFormatRegExpression(AsnNumberFormatRegExpression asnObject)
        {
            // No null check on asnObject; both fields stay at the "" default only when the
            // instance is not built from a message.
            this.sReplace = Common.Asn1ToString(asnObject.u8sReplace);
            this.sSearch = Common.Asn1ToString(asnObject.u8sSearch);
        }

        #endregion internal stuff
    }
}
