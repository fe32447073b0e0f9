/*
 * Drives a world-space text label by passing property values straight through to a TextMeshPro
 * text, a backing image and a canvas. The alignment enums map by position into the TextMeshPro
 * option arrays. Style flags and paddings go through small helpers that read, change and write
 * back the component's value. Every frame, Update rescales the text against its parent's world
 * scale, depending on KeepTextProportions.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Varwin.Public;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    /// <summary>
    /// The text panel: each value shows at once on the panel's text, its image or its canvas.
    /// With KeepTextProportions on Keep, the text keeps its proportions when the panel's scale
    /// changes; on Save it stretches with the panel.
    /// </summary>
    public class VText : VarwinObject
    {
        /// <summary>
        /// Member order must match HorizontalOptions, because each value is used as an index into
        /// that array and is recovered from it by position.
        /// </summary>
        public enum HorizontalAlignment
        {
            Left,
            Right,
            Center,
            Flush
        }

        public enum VerticalAlignment
        {
            Top,
            Middle,
            Bottom
        }

        public enum KeepProportionOptions
        {
            Save,
            Keep
        }

        /// <summary>
        /// Position i holds the TextMeshPro option for HorizontalAlignment value i, so Center (2)
        /// maps to HorizontalAlignmentOptions.Center.
        /// </summary>
        private static readonly HorizontalAlignmentOptions[] HorizontalOptions =
        {
            HorizontalAlignmentOptions.Left, HorizontalAlignmentOptions.Right, HorizontalAlignmentOptions.Center, HorizontalAlignmentOptions.Flush
        };

        /// <summary>
        /// Same positional mapping as HorizontalOptions: index i matches VerticalAlignment value i.
        /// </summary>
        private static readonly VerticalAlignmentOptions[] VerticalOptions =
        {
            VerticalAlignmentOptions.Top, VerticalAlignmentOptions.Middle, VerticalAlignmentOptions.Bottom
        };

        [SerializeField] private TextMeshProUGUI _text;
        [SerializeField] private Image _panel;
        [SerializeField] private Canvas _canvas;

        /// <summary>
        /// Only the Font setter writes this field, and the getter returns it without reading back
        /// from the text, so it holds the enum's default until Font is first set.
        /// </summary>
        private FontsContainer.Fonts _font;

        public float Size
        {
            get => _text.fontSize;
            set => _text.fontSize = value;
        }

        public float SetMaxFontSize
        {
            get => _text.fontSizeMax;
            set => _text.fontSizeMax = value;
        }

        public float SetMinFontSize
        {
            get => _text.fontSizeMin;
            set => _text.fontSizeMin = value;
        }

        public bool Bold
        {
            get => HasStyle(FontStyles.Bold);
            set => SetStyle(FontStyles.Bold, value);
        }

        public bool Italic
        {
            get => HasStyle(FontStyles.Italic);
            set => SetStyle(FontStyles.Italic, value);
        }

        public bool Underline
        {
            get => HasStyle(FontStyles.Underline);
            set => SetStyle(FontStyles.Underline, value);
        }

        public bool Strikethrough
        {
            get => HasStyle(FontStyles.Strikethrough);
            set => SetStyle(FontStyles.Strikethrough, value);
        }

        public FontsContainer.Fonts Font
        {
            get => _font;
            set
            {
                _font = value;
                _text.font = FontsContainer.GetFont(value);
            }
        }

        public HorizontalAlignment HorizontalTextAlignment
        {
            // Finds where the text's current alignment sits in HorizontalOptions and casts that
            // index back to the enum.
            get => (HorizontalAlignment)Array.IndexOf(HorizontalOptions, _text.horizontalAlignment);
            set => _text.horizontalAlignment = HorizontalOptions[(int)value];
        }

        public VerticalAlignment VerticalTextAlignment
        {
            get => (VerticalAlignment)Array.IndexOf(VerticalOptions, _text.verticalAlignment);
            set => _text.verticalAlignment = VerticalOptions[(int)value];
        }

        /// <summary>
        /// The margin is a Vector4 read as x left, y top, z right, w bottom; the getter truncates
        /// the float to an int.
        /// </summary>
        public int SetLeftPadding
        {
            get => (int)_text.margin.x;
            set => SetMargin(0, value);
        }

        public int SetTopPadding
        {
            get => (int)_text.margin.y;
            set => SetMargin(1, value);
        }

        public int SetRightPadding
        {
            get => (int)_text.margin.z;
            set => SetMargin(2, value);
        }

        public int SetBottomPadding
        {
            get => (int)_text.margin.w;
            set => SetMargin(3, value);
        }

        public Color TextColor
        {
            get => _text.color;
            set => _text.color = value;
        }

        public Color PanelColor
        {
            get => _panel.color;
            set => _panel.color = value;
        }

        public int SortingOrder
        {
            get => _canvas.sortingOrder;
            set => _canvas.sortingOrder = value;
        }

        /// <summary>
        /// Update reads this every frame, so a change takes effect on the next frame.
        /// </summary>
        public KeepProportionOptions KeepTextProportions { get; set; } = KeepProportionOptions.Keep;

        public void SetTextBlockly(string text) => _text.text = text;

        public string GetTextBlockly() => _text.text;

        private void Update()
        {
            // Uses the parent's world scale, so scaling any ancestor counts, not just the panel
            // itself.
            var panelScale = _text.transform.parent.lossyScale;
            var uniform = Mathf.Min(panelScale.x, panelScale.y);
            // With Keep, the smaller axis sets the scale: a parent at (2, 1) gives uniform 1 and a
            // local scale of (0.5, 1), so the text ends up at world (1, 1) and is not stretched.
            // With Save, the local scale stays at one and the text stretches with the parent.
            _text.transform.localScale = KeepTextProportions == KeepProportionOptions.Keep
                ? new Vector3(uniform / panelScale.x, uniform / panelScale.y, 1)
                : Vector3.one;
        }

        private bool HasStyle(FontStyles style) => (_text.fontStyle & style) != 0;

        private void SetStyle(FontStyles style, bool on)
        {
            // OR adds the flag and AND with the complement removes it, so other style bits are
            // kept.
            _text.fontStyle = on ? _text.fontStyle | style : _text.fontStyle & ~style;
        }

        private void SetMargin(int side, int value)
        {
            // Because margin is a Vector4 struct returned by value, changing the copy alone would
            // do nothing; it must be assigned back. Side 0 to 3 indexes x to w.
            var margin = _text.margin;
            margin[side] = value;
            _text.margin = margin;
        }
    }
}
