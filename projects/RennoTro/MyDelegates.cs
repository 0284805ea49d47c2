/*
 * Declares handler signatures for line, location, contact, journal, task and conversation change
 * events, each pairing a sender with its argument type.
 */
using RennoTro.Model;
using RennoTro.EventingArgs;

namespace RennoTro {
	public delegate void LineEvent(object o, LineChangeArgs e);
	public delegate void LocationEvent(object o, LocationChangeArgs e);
	/// <summary>
	/// Unlike the other handlers, this one types its sender as Contact.
	/// </summary>
	public delegate void MyContactEvent(Contact o, MyContactChangeArgs e);
	public delegate void JournalEvent(object o, JournalChangeArgs e);
	public delegate void TaskEvent(object o, TaskChangeArgs e);
	public delegate void ConversationEvent(object o, ConversationEventArgs e);
	internal delegate void UpdateClientContentEvent(object o,
		MyUpdateClientContentArgument e);
}
