/*
 * Turns a presence-rights challenge argument into an array of contacts, one per challenging
 * element, in the same order. A missing list or element array gives an empty array, not null.
 */
using BradaZa;
using RennoTro.Model;

namespace RennoTro
{
	public class MyPresenceRightsChallenge
	{
		public NetDatabaseContact[] NetDatabaseContactList;

		public MyPresenceRightsChallenge(
			AsnMyPresenceRightsChallengeArgument MyPresenceRightsChallengeArgument)
		{
			int iDataCount = 0;

			if (MyPresenceRightsChallengeArgument.contactsChallenging != null &&
				MyPresenceRightsChallengeArgument.contactsChallenging.elements != null)
			{
				iDataCount = MyPresenceRightsChallengeArgument.contactsChallenging.elements.Length;
			}

			NetDatabaseContactList = new NetDatabaseContact[iDataCount];

			for (int iLoop = 0; iLoop < iDataCount; iLoop++)
			{
				// Each contact is built from the element at the same index, with null as the first
				// constructor argument.
				NetDatabaseContactList[iLoop] =
					new NetDatabaseContact(null, MyPresenceRightsChallengeArgument.contactsChallenging.elements[iLoop]);
			}//for
		}//public MyPresenceRightsChallenge(
	}//public class MyPresenceRightsChallenge
}//namespace RennoTro
