using System;
using NLog;
using Jallavik.Shared.Common;
using RennoTro.Model;

namespace RennoTro.Model
{
	/// <summary>
	/// DynamicRights extends UserDynamicRights with an owner, so the UCClient can locate which DynamicRights item has to be used for rights calculation.
	/// It also provides the special clone method for storage reasons.
	/// All these items are used for BE-69387 as well as BE-57279
	/// </summary>
	public class DynamicRights : UserDynamicRights, ICloneable
	{
		/// <summary>
		/// One logger shared by all instances; only used for debug and trace output.
		/// </summary>
		static private NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();
	
		/// <summary>
		/// Guards writes to Owner and IsServerUser and serializes the two right-level queries on
		/// this instance.
		/// </summary>
		private object _syncroot = new object();
		#region public attributes

		/// <summary>
		/// Defaults to false, so an instance built without an owner computes its level from its own
		/// rights.
		/// </summary>
		private bool _isServerUser = false;

		/// <summary>
		/// If IsServerUser then the rights go through the IDynamicRightProvider with this Owner as an owner
		/// </summary>
		public string Owner
		{
			get { return _owner; }
			// Private setter: the owner is fixed by a constructor or Clone and never changes from
			// outside.
			private set
			{
				lock (_syncroot) { _owner = value; }
			}
		}
		/// <summary>
		/// Starts as an empty string rather than null, so log output and provider lookups see ""
		/// for contact-only instances.
		/// </summary>
		private string _owner = "";

		/// <summary>
		/// If IsServerUser then the rights go through the IDynamicRightProvider
		/// </summary>
		public bool IsServerUser
		{
			get { return _isServerUser; }
			private set
			{
				lock (_syncroot) { _isServerUser = value; }
			}
		}

        /// <summary>
        /// Get the RightLevel for the passed presenceClient
        /// </summary>
        /// <param name="rightsProvider">The DynamicRightProvider which may be used for locating an other DynamicRights object, if this object represents a server user</param>
        /// <returns>The rightlevel for this object</returns>
        public E_DYNAMIC_RIGHT_LEVEL GetRightLevel(IDynamicRightProvider rightsProvider)
        {
			// The whole computation runs under the lock so Owner and IsServerUser are read as one
			// consistent pair.
			lock (_syncroot)
			{
				E_DYNAMIC_RIGHT_LEVEL rightLevel;
				if (this.IsServerUser == true)
				{
					// For a server user the effective rights come from the provider, keyed by the
					// owner; rightsProvider must be non-null here or this throws.
					rightLevel = rightsProvider.GetEffectivRightLevel(this.Owner, this).GetDynamicRightLevel(false);
				}
				else
				{
					// A plain user uses the rights stored in this object directly; rightsProvider
					// is not touched and may be null.
					rightLevel = GetDynamicRightLevel(false);
				}

				// Checked first so the format arguments are not built when debug logging is off.
				if (m_Log.IsDebugEnabled)
					m_Log.Debug("GetRightLevel returns [Level={0}] [Owner={1}] [Contact={2}] [IsServerUser={3}]",
						rightLevel.ToString(), this.Owner, this.sContactID, this.IsServerUser);

				return rightLevel;
			}
		}

		/// <summary>
		/// Lowest level the caller may assign; LOCKED unless a server user's provider reports
		/// otherwise.
		/// </summary>
		public E_DYNAMIC_RIGHT_LEVEL GetPossibleMinimalRightLevel(IDynamicRightProvider rightsProvider)
		{
			lock (_syncroot)
			{
				// Default for non-server users: nothing below LOCKED is offered from this object.
				E_DYNAMIC_RIGHT_LEVEL minDynRightLevel = E_DYNAMIC_RIGHT_LEVEL.LOCKED;

				if (this.IsServerUser == true)
				{
					// Only server users ask the provider; rightsProvider may be null for other
					// users.
					minDynRightLevel = rightsProvider.PossibleMinRightLevel(this.Owner);
				}

				if (m_Log.IsDebugEnabled)
					m_Log.Debug("GetPossibleMinimalRightLevel returns [Level={0}] [Owner={1}] [Contact={2}] [IsServerUser={3}]",
						minDynRightLevel.ToString(), this.Owner, this.sContactID, this.IsServerUser);

				return minDynRightLevel;
			}
		}

		/// <summary>
		/// The special clone thing, we have to use (well it was easy to implement)
		/// </summary>
		/// <returns>A new DynamicRights object identical to this object.
		/// This is a deep copy.</returns>
		public object Clone()
		{
			// The base clone supplies the rights; owner and server flag are copied separately
			// because the base type has no such fields.
			DynamicRights clone = new DynamicRights((UserDynamicRights)base.Clone());
			// Backing fields are set directly: the clone is not shared yet, so no lock is needed.
			clone._isServerUser = this._isServerUser;
			clone._owner = this._owner;
			return clone;
		}
		#endregion

		#region non public methods
		/// <summary>
		/// Constructor of DynamicRights for Internal Use.
		/// </summary>
		internal DynamicRights(UserDynamicRights rights) : base(rights.sContactID, rights.ePresenceRights, rights.ePhoneControlRightsPrimary, rights.ePhoneControlRightsSecondary)
		{
			// This constructor leaves Owner as "" and IsServerUser false.
			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Constructor of DynamicRights for Internal Use.
		/// </summary>
		internal DynamicRights(string ownerID, bool bIsServerUser, UserDynamicRights rights)
			: base(rights.sContactID, rights.ePresenceRights, rights.ePhoneControlRightsPrimary, rights.ePhoneControlRightsSecondary)
		{
			this.Owner = ownerID;
			this.IsServerUser = bIsServerUser;
			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Constructor of UserDynamicRights, for external use.
		/// </summary>
		/// <param name="ownerID">The account id of the owner.</param>
		/// <param name="bIsServerUser">true if the user is a server user, false otherwise.</param>
		/// <param name="contactID">The contact id to which the rights are asigned.</param>
		/// <param name="rightLevel">The rights level.</param>
		public DynamicRights(string ownerID, string contactID, bool bIsServerUser, E_DYNAMIC_RIGHT_LEVEL rightLevel = E_DYNAMIC_RIGHT_LEVEL.NOT_SET) : base(contactID, rightLevel)
		{
			this.Owner = ownerID;
			this.IsServerUser = bIsServerUser;

			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Constructor of UserDynamicRights, for external use.
		/// </summary>
		/// <param name="ownerID">The account id of the owner.</param>
		/// <param name="bIsServerUser">true if the user is a server user, false otherwise.</param>
		/// <param name="contactID">The contact id to which the rights are asigned.</param>
		/// <param name="presenceRights">The presence control rights for the contact</param>
		/// <param name="phoneControlRightsPrimary">User phone rights (first)</param>
		/// <param name="phoneControlRightsSecondary">User phone rights (second)</param>
		public DynamicRights(string ownerID, string contactID, bool bIsServerUser, PRESENCE_USER_RIGHTS presenceRights, PHONE_USER_RIGHTS phoneControlRightsPrimary, PHONE_USER_RIGHTS phoneControlRightsSecondary)
			: base(contactID, presenceRights, phoneControlRightsPrimary, phoneControlRightsSecondary)
		{
			this.Owner = ownerID;
			this.IsServerUser = bIsServerUser;
			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Constructor of UserDynamicRights, for external use.
		/// </summary>
		/// <param name="contactID">The contact id to which the rights are asigned.</param>
		public DynamicRights(string contactID) : base(contactID, E_DYNAMIC_RIGHT_LEVEL.NOT_SET)
		{
			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Constructor of UserDynamicRights for merging
		/// </summary>
		/// <param name="right1">right 1</param>
		/// <param name="right2">right 2</param>
		public DynamicRights(DynamicRights right1, DynamicRights right2)
			: base((UserDynamicRights)right1, (UserDynamicRights)right2)
		{
			// The merged object takes contact, owner and server flag from right1; right2
			// contributes only to the merged rights in the base constructor.
			this.sContactID = right1.sContactID;
			this._isServerUser = right1.IsServerUser;
			this._owner = right1.Owner;
			this.LogDynamicRights(m_Log);
		}

		/// <summary>
		/// Builds one line with all rights for diagnostics; logs at trace only when a logger is
		/// passed, and always returns the text.
		/// </summary>
		internal string LogDynamicRights(NLog.Logger logger = null)
		{
			string presenceString = string.Format("[Presence={0} ({1})]", this.PresenceRights, this.ePresenceRights.ToString());
			string phone1String = string.Format("[Phone1={0} ({1})]", this.PhoneControlRightsPrimary, this.ePhoneControlRightsPrimary.ToString());
			string phone2String = string.Format("[Phone2={0} ({1})]", this.PhoneControlRightsSecondary, this.ePhoneControlRightsSecondary.ToString());
			// Passing true to GetDynamicRightLevel here, unlike the false used for rights
			// calculation.
			string rightLevelString = string.Format("[RightLevel={0}]", this.GetDynamicRightLevel(true).ToString());

			string logString = string.Format("DynamicRights for [{0}->{1}] (IsServerUser={2}) (NotSet={3}): {4} {5} {6} {7}",
				this.Owner, this.sContactID, this.IsServerUser, this.NotSet, rightLevelString, presenceString, phone1String, phone2String);

			if (logger != null)
				logger.Trace(logString);

			return logString;
		}
		#endregion
	}
}
