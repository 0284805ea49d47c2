/*
 * Mutable pair of a user id and a numeric presence state.
 */
namespace MSTeamsPresenceProvider
{
    public class PresenceTuple
    {
        public string Id;
        public int State;

        public PresenceTuple(string id, int presence)
        {
            Id = id;
            State = presence;
        }
    }
}
