/*
 * A Unity component whose Start and Update callbacks do nothing.
 */
namespace Photon.Realtime
{
    using UnityEngine;

    public class PhotonRealtimeNull : UnityEngine.MonoBehaviour
    {
        private void Start()
        {
        }

        private void Update()
        {
        }
    }
}
