/*
 * Declares an empty Unity component whose attribute names the Renderer type.
 */
using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.BallsBox_9e5b0f3e9b1a4da5b66ec3789876049c
{
    [ProtectComponent(typeof(Renderer))]
    public class BallsBox : MonoBehaviour
    {
    }
}
