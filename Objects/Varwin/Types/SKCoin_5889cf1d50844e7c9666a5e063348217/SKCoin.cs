/*
 * Declares a VarwinObject type that adds no members of its own.
 */
using Varwin.Public;

namespace Varwin.Types.SKCoin_5889cf1d50844e7c9666a5e063348217
{
    public class SKCoin : VarwinObject
    {
    }
}
