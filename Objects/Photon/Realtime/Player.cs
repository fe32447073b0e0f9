/*
 * Holds a player's nickname and user ID as plain public string fields.
 */
using Photon.Realtime;

namespace Photon.Realtime
{
    public class Player
    {
        public string NickName;

        public string UserId;
    }
}
