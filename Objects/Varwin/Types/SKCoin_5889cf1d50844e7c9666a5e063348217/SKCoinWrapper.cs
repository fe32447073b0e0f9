/*
 * Wraps a Varwin object's GameObject by caching its descriptor, the SKCoin behaviour among its
 * children, and a highlighter looked up by name.
 */
using System.Linq;

using UnityEngine;
using Varwin;
using Varwin.Public;

namespace Varwin.Types.SKCoin_5889cf1d50844e7c9666a5e063348217
{
    public class SKCoinWrapper : Wrapper
    {
        public readonly VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly SKCoin SKCoin_0;
        public readonly NonOverlayHighlighter NonOverlayHighlighter_0;

        public SKCoinWrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();
            // The true argument includes inactive children; the cast throws if the first
            // VarwinObject found is not an SKCoin.
            SKCoin_0 = (SKCoin) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
            // If no component entry has this name, the field stays null.
            NonOverlayHighlighter_0 =
                (NonOverlayHighlighter) VarwinObjectDescriptor.Components.FirstOrDefault(x =>
                    x.Name == "NonOverlayHighlighter_0")?.Component;
        }
    }

}
