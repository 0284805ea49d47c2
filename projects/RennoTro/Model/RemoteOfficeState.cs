using System;
using System.Linq;

using BradaZa;
using IxmeRen;
using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Remote office data
    /// </summary>
    public class RemoteOfficeState : ICloneable
    {
        #region public attributes

        /// <summary>
        /// 0: disabled | 1: enabled
        /// </summary>
        public long iEnabled;

        /// <summary>
        /// String pattern to dial during sign in
        /// </summary>
        public string sController;

        /// <summary>
        /// String pattern to dial after sign in
        /// </summary>
        public string sDestination;

        /// <summary>
        /// Whether enabled or disabled
        /// </summary>
        public bool bEnabled
        {
            get
            {
                // Only exactly 1 counts as enabled; any other number, such as 2 or -1, reads as
                // disabled.
                return iEnabled == 1 ? true : false;
            }
            set
            {
                // Writing the flag normalizes the stored value to 0 or 1.
                iEnabled = value ? 1 : 0;
            }
        }

        #endregion public attributes

        #region OptionalParameter stuff

        /// <summary>
        /// Eventual existing Parameters of this type
        /// </summary>
        private OptionalParameters optionalParams;

        #endregion OptionalParameter stuff

        #region Internal API

        /// <summary>
        /// Creates a default instance
        /// </summary>
        internal RemoteOfficeState()
        {
        }

        /// <summary>
        /// Creates an initialized instance from the Asn.1 object
        /// </summary>
        /// <param name="asnRemoteOfficeState"></param>
        internal RemoteOfficeState(AsnRemoteOfficeState asnRemoteOfficeState) 
        {
            // asnRemoteOfficeState must be non-null; optionalParams stays null for instances built
            // here.
            iEnabled = asnRemoteOfficeState.iEnabled.mValue;
            sController = Common.Asn1ToString(asnRemoteOfficeState.u8sController);
            sDestination = Common.Asn1ToString(asnRemoteOfficeState.u8sDestination);
        }

        #endregion Internal API

        #region ICloneable Members

        /// <summary>
        /// Create a copy of this instance
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone copies the value fields and string references; only optionalParams
            // needs its own copy.
            RemoteOfficeState rol = (RemoteOfficeState)this.MemberwiseClone();
            
            // A null optional parameter set stays null in the copy instead of being created.
            rol.optionalParams = this.optionalParams != null ? (OptionalParameters)this.optionalParams.Clone() : null;
            
            return rol;
        }
        #endregion
    }
}
