/*
 * Passes every setting straight through to InputAdapter.Pointer. The component keeps no values of
 * its own, so a read returns whatever the pointer currently holds.
 */
using UnityEngine;
using Varwin.PlatformAdapter;

namespace Varwin.Types.Player_02ee52372e1f4808989462dffbeee1a2
{
    /// <summary>The pointer beam's settings, kept by the platform's pointer, which draws the beam.</summary>
    public class PointerSettings : MonoBehaviour
    {
        public float PointerLenght
        {
            get => InputAdapter.Pointer.Length;
            set => InputAdapter.Pointer.Length = value;
        }

        public bool AlwaysDrawRay
        {
            get => InputAdapter.Pointer.AlwaysDraw;
            set => InputAdapter.Pointer.AlwaysDraw = value;
        }

        /// <summary>
        /// Widths and colours are write-only here: they can be set but not read back through this
        /// component.
        /// </summary>
        public float BeginWidth
        {
            set => InputAdapter.Pointer.BeginWidth = value;
        }

        public float EndWidth
        {
            set => InputAdapter.Pointer.EndWidth = value;
        }

        public Color BeginColor
        {
            set => InputAdapter.Pointer.BeginColor = value;
        }

        public Color EndColor
        {
            set => InputAdapter.Pointer.EndColor = value;
        }
    }
}
