/*
 * Tests the VText panel through a VTextWrapper on a fresh panel for each test. Each test checks
 * that every setter shows on the TextMeshProUGUI child, the Image or the Canvas, and that it reads
 * back through the wrapper. Setters take values of several types, such as strings, doubles and
 * enum names, and these must convert. Values are also checked on a networked client, both live and
 * after a late join. Failed conversions must be logged and leave the text as it was.
 */
using System;
using System.Linq;
using Example;
using TMPro;
using UnityEngine;
using Varwin;
using Varwin.Public;
using Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30;
using Xunit;

namespace Tests
{
    public class TextPanelTests : SceneTest
    {
        private readonly VTextWrapper _panel;

        public TextPanelTests() => _panel = new VTextWrapper(Prefabs.TextPanel());

        /// <summary>
        /// This is the TextMeshProUGUI child that the text setters write to.
        /// </summary>
        private TextMeshProUGUI Text => _panel.TextMeshProUGUI_f54dafb8;

        [Fact]
        public void SetTextShowsTheTextAndGetTextReadsItBack()
        {
            _panel.SetTextBlockly("Hello");

            Assert.Equal("Hello", Text.text);
            Assert.Equal("Hello", _panel.GetTextBlockly());
        }

        [Fact]
        public void FontSizeAndItsAutoSizeBoundsShowOnTheText()
        {
            _panel.Size = 40;
            // The maximum arrives as a string and the minimum as a double; both must end up as
            // floats on the text.
            _panel.SetMaxFontSize = "60";
            _panel.SetMinFontSize = 12.5;

            Assert.Equal((40f, 60f, 12.5f), (Text.fontSize, Text.fontSizeMax, Text.fontSizeMin));
            Assert.Equal((40f, 60f, 12.5f), ((float)_panel.Size, (float)_panel.SetMaxFontSize, (float)_panel.SetMinFontSize));
        }

        [Fact]
        public void FontStylesCombineAndEachTurnsOffAloneAndTheFontIsChosenByName()
        {
            _panel.Bold = true;
            _panel.Italic = "true";
            _panel.Underline = true;
            _panel.Strikethrough = true;
            // Each style is a separate flag, so setting all four combines them, and clearing
            // Italic removes only its own bit.
            Assert.Equal(FontStyles.Bold | FontStyles.Italic | FontStyles.Underline | FontStyles.Strikethrough, Text.fontStyle);

            _panel.Italic = false;
            Assert.Equal(FontStyles.Bold | FontStyles.Underline | FontStyles.Strikethrough, Text.fontStyle);
            Assert.Equal((true, false, true, true), ((bool)_panel.Bold, (bool)_panel.Italic, (bool)_panel.Underline, (bool)_panel.Strikethrough));

            // The font is chosen by its enum name, and the text's font asset carries the same
            // name.
            _panel.Font = "PtSerif";
            Assert.Equal(FontsContainer.Fonts.PtSerif, _panel.Font);
            Assert.Equal("PtSerif", Text.font.name);
        }

        [Fact]
        public void AlignmentsAndPaddingsShowOnTheText()
        {
            _panel.HorizontalTextAlignment = VText.HorizontalAlignment.Flush;
            // Horizontal alignment is given as the enum and vertical alignment by its name; both
            // map to TextMeshPro alignment options of the same name.
            _panel.VerticalTextAlignment = "Bottom";
            _panel.SetLeftPadding = 1;
            _panel.SetTopPadding = 2;
            _panel.SetRightPadding = 3;
            _panel.SetBottomPadding = 4;

            Assert.Equal((HorizontalAlignmentOptions.Flush, VerticalAlignmentOptions.Bottom), (Text.horizontalAlignment, Text.verticalAlignment));
            Assert.Equal((VText.HorizontalAlignment.Flush, VText.VerticalAlignment.Bottom), (_panel.HorizontalTextAlignment, _panel.VerticalTextAlignment));
            // The four paddings land in the margin as (left, top, right, bottom).
            Assert.Equal(new Vector4(1, 2, 3, 4), Text.margin);
            Assert.Equal((1, 2, 3, 4), ((int)_panel.SetLeftPadding, (int)_panel.SetTopPadding, (int)_panel.SetRightPadding, (int)_panel.SetBottomPadding));
        }

        [Fact]
        public void ColoursSortingOrderAndTextProportionsShowOnThePanel()
        {
            _panel.TextColor = Color.red;
            _panel.PanelColor = Color.black;
            _panel.SortingOrder = 5;
            // The panel colour goes to Image_0, and the sorting order goes to the Canvas on the
            // VText object.
            Assert.Equal((Color.red, Color.black, 5), (Text.color, _panel.Image_0.color, _panel.VText.GetComponent<Canvas>().sortingOrder));
            Assert.Equal((Color.red, Color.black, 5), ((Color)_panel.TextColor, (Color)_panel.PanelColor, (int)_panel.SortingOrder));

            _panel.VText.transform.localScale = new Vector3(2, 1, 1);
            FrameLoop.Tick();
            // By default the text's world scale stays (1, 1, 1) when the panel is stretched to 2
            // along x; with Save it follows the panel to (2, 1, 1). Each result shows after one
            // frame.
            AssertNear(new Vector3(1, 1, 1), Text.transform.lossyScale);
            _panel.KeepTextProportions = VText.KeepProportionOptions.Save;
            FrameLoop.Tick();
            AssertNear(new Vector3(2, 1, 1), Text.transform.lossyScale);
            Assert.Equal(VText.KeepProportionOptions.Save, _panel.KeepTextProportions);
        }

        [Fact]
        public void EveryFontAlignmentAndProportionChoiceIsInTheValueLists()
        {
            var types = new[] { typeof(FontsContainer.Fonts), typeof(VText.HorizontalAlignment), typeof(VText.VerticalAlignment), typeof(VText.KeepProportionOptions) };
            foreach (var value in types.SelectMany(x => Enum.GetValues(x).Cast<object>()))
            {
                // The key is the enum's full type name with '+' turned into '.', followed by the
                // value, and it must give back that same enum value.
                Assert.Equal(value, DynamicValueDictionary.Get($"{value.GetType().FullName.Replace('+', '.')}.{value}"));
            }
        }

        [Fact]
        public void ValuesSetOnTheServersPanelReachTheClientsPanel()
        {
            var (server, client) = Prefabs.Networked(Prefabs.TextPanel);
            var panel = new VTextWrapper(server);
            var clientPanel = new VTextWrapper(client);
            panel.SetTextBlockly("Synced");
            panel.Size = 20;
            panel.Underline = true;
            panel.Font = FontsContainer.Fonts.BadScript;
            panel.VerticalTextAlignment = VText.VerticalAlignment.Middle;
            panel.SetRightPadding = 7;
            panel.PanelColor = Color.blue;
            panel.SortingOrder = 3;
            panel.KeepTextProportions = VText.KeepProportionOptions.Save;
            // One frame carries all these settings from the server's panel to the client's.
            FrameLoop.Tick();

            Assert.Equal("Synced", clientPanel.GetTextBlockly());
            Assert.Equal((20f, true, FontsContainer.Fonts.BadScript), ((float)clientPanel.Size, (bool)clientPanel.Underline, (FontsContainer.Fonts)clientPanel.Font));
            Assert.Equal((VText.VerticalAlignment.Middle, 7), ((VText.VerticalAlignment)clientPanel.VerticalTextAlignment, (int)clientPanel.SetRightPadding));
            Assert.Equal((Color.blue, 3), (clientPanel.Image_0.color, (int)clientPanel.SortingOrder));
            Assert.Equal(VText.KeepProportionOptions.Save, clientPanel.KeepTextProportions);
        }

        [Fact]
        public void AClientThatJoinsLaterStartsWithTheServersText()
        {
            // The text set on the server during its frame must reach a client that is spawned
            // afterwards.
            var client = JoinLate(Prefabs.TextPanel, server => new VTextWrapper(server).SetTextBlockly("Joined late")).Client;

            Assert.Equal("Joined late", new VTextWrapper(client).GetTextBlockly());
        }

        [Fact]
        public void ValuesThatDoNotConvertAreLoggedAndChangeNothing()
        {
            _panel.Size = "big";
            _panel.Font = "Comic";

            // 36 is the panel's starting font size, and the fresh prefab has no font, so both
            // failed sets left them untouched; the errors arrive in the order of the sets.
            Assert.Equal(36f, Text.fontSize);
            Assert.Null(Text.font);
            Assert.Collection(Errors,
                x => Assert.Contains("\"Size\" of object \"VText\" can't take the value \"big\"", x),
                x => Assert.Contains("\"Font\" of object \"VText\" can't take the value \"Comic\"", x));
        }
    }
}
