// Small working replacement for the platform's font container: the fonts that text objects offer.
// The font assets themselves are blank placeholders, named after their fonts.
using System.Collections.Generic;
using TMPro;

namespace Varwin
{
    public static class FontsContainer
    {
        public enum Fonts
        {
            Ubuntu,
            PtSerif,
            RobotoMono,
            BadScript
        }

        private static readonly Dictionary<Fonts, TMP_FontAsset> Assets = new Dictionary<Fonts, TMP_FontAsset>();

        public static TMP_FontAsset GetFont(Fonts font)
        {
            if (!Assets.TryGetValue(font, out var asset))
            {
                Assets[font] = asset = new TMP_FontAsset { name = font.ToString() };
            }

            return asset;
        }
    }
}
