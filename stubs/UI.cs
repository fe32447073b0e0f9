// Stand-ins for the UI libraries that the text panel uses: TextMesh Pro's text (TMPro), the
// engine's UI components (UnityEngine.UI) and the outline library (OutlineLibrary). They hold the
// values that the panel sets, as the real components would before drawing them.
using System;
using UnityEngine;

namespace TMPro
{
    [Flags]
    public enum FontStyles
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikethrough = 64
    }

    public enum HorizontalAlignmentOptions
    {
        Left,
        Center,
        Right,
        Flush
    }

    public enum VerticalAlignmentOptions
    {
        Top,
        Middle,
        Bottom
    }

    public class TMP_FontAsset : UnityEngine.Object
    {
    }

    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text { get; set; } = "";
        public float fontSize { get; set; } = 36;
        public float fontSizeMin { get; set; } = 18;
        public float fontSizeMax { get; set; } = 72;
        public FontStyles fontStyle { get; set; }
        public TMP_FontAsset font { get; set; }
        public HorizontalAlignmentOptions horizontalAlignment { get; set; }
        public VerticalAlignmentOptions verticalAlignment { get; set; }
        public Vector4 margin { get; set; }
        public Color color { get; set; } = Color.white;
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Mask : MonoBehaviour
    {
    }

    public class CanvasScaler : MonoBehaviour
    {
    }

    public class GraphicRaycaster : MonoBehaviour
    {
    }
}

namespace OutlineLibrary
{
    public class OutlineHighligher : MonoBehaviour
    {
    }

    public class OutlineImage : MonoBehaviour
    {
    }

    public class OutlineImageRenderer : MonoBehaviour
    {
    }
}
