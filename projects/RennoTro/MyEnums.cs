/*
 * Enumerations naming the kinds of contact, own-contact, journal, line and conversation changes
 * that event arguments can report.
 */
namespace RennoTro {
	public enum ContactChangeEventType {
		UPDATE_APPOINTMENT,
		UPDATE_ABSENTSTATE,
		UPDATE_CUSTOMNOTE,
		UPDATE_CALLINFORMATION,
		UPDATE_PHONEFORWARDSTATE,
		UPDATE_CONTACTSTATUSRESULT,
		UPDATE_PRESENCESTATE,
		UPDATE_DYNAMICRIGHTS,
		UPDATE_CLIENTCAPABILITIES
	}
	/// <summary>
	/// Besides updates, this set also covers a presence rights challenge and a request for one.
	/// </summary>
	public enum MyContactChangeEventType {
		UPDATE_MY_ABSENTSTATE,
		UPDATE_MY_CUSTOMNOTE,
		UPDATE_MY_APPOINTMENT,
		UPDATE_MY_CALLINFORMATION,
		UPDATE_MY_CONTACTCONFIGURATION,
		MY_PRESENCE_RIGHTS_CHALLENGE,
		REQUEST_MY_PRESENCE_RIGHTS_CHALLENGE,
		UPDATE_MY_PHONE_FORWARD_STATE
	}
	public enum JournalEventReason {
		/// <summary>
		/// Values start at 1, so the default value 0 matches no named member.
		/// </summary>
		NEW = 1,
		MODIFY = 2,
		DELETE = 3
	}

	public enum JournalEventType {
		JournalEntryChanged
	}
	public enum LineChangeEventType {
		CALLINFORMATIONCHANGED,
		DONOTDISTURBCHANGED,
		FORWARDINGCHANGED,
		LINEADDED,
		LINEREMOVED,
		LINEINFORMATIONCHANGED,
		CONFERENCECHANGED,
		CONFERENCEPARTYCHANGED,
		CALLFEATURESCHANGED,
		REMOTEOFFICECHANGED
	}
	public enum ConversationEventType {
		CONVERSATION_MESSAGES,
		CONVERSATION_STATUS
	}
}
