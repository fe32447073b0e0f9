/*
 * Builds a typed access layer over a Varwin text object's GameObject. The constructor reads the
 * VarwinObjectDescriptor, takes the first VarwinObject beneath it as the VText, and fills each
 * component field by looking up its name in the descriptor's component list. It then registers
 * font and alignment enum values in DynamicValueDictionary under string keys. The two color
 * properties take and return object. Their setters validate and convert the input to Color before
 * passing it to VText. The accessors read VText and VarwinObjectDescriptor, so they depend on the
 * constructor having set both.
 */
using System.Linq;
using UnityEngine.UI;
using Varwin;
using Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30;
using TMPro;
using Varwin.Public;
using Unity.Netcode;
using OutlineLibrary;

namespace Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30
{
    public partial class VTextWrapper : Wrapper
    {
        /// <summary>
        /// Used as the source for every component lookup below, and its GameObject is passed as
        /// context to every try/catch helper call in the accessors.
        /// </summary>
        public readonly Varwin.Public.VarwinObjectDescriptor VarwinObjectDescriptor;
        public readonly VText VText;
        /// <summary>
        /// Each readonly component field is set once in the constructor by name lookup and is null
        /// when the descriptor has no entry with that name.
        /// </summary>
        public readonly TMPro.TextMeshProUGUI TextMeshProUGUI_f54dafb8;
        public readonly UnityEngine.UI.CanvasScaler CanvasScaler_0;
        public readonly UnityEngine.UI.GraphicRaycaster GraphicRaycaster_0;
        public readonly UnityEngine.UI.Image Image_0;
        public readonly UnityEngine.UI.Image Image_1;
        public readonly UnityEngine.UI.Image Image_2;
        public readonly TMPro.TextMeshProUGUI TextMeshProUGUI_0;
        public readonly UnityEngine.UI.Image Image_3;
        public readonly UnityEngine.UI.Mask Mask_0;
        public readonly UnityEngine.UI.Image Image_4;
        public readonly UnityEngine.UI.Mask Mask_1;
        public readonly NetworkVText VTextSync_0;
        public readonly Unity.Netcode.NetworkObject NetworkObject_0;
        public readonly OutlineLibrary.OutlineHighligher OutlineHighligher_0;
        public readonly OutlineLibrary.OutlineImage OutlineImage_3;
        public readonly OutlineLibrary.OutlineImageRenderer OutlineImageBehaviour_0;
        public readonly OutlineLibrary.OutlineImage OutlineImage_4;
        public readonly OutlineLibrary.OutlineImageRenderer OutlineImageBehaviour_1;
        public readonly OutlineLibrary.OutlineImage OutlineImage_5;

        public VTextWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
            // The first VarwinObject under the descriptor, inactive children included, must be a
            // VText, or this cast throws and the wrapper is never built. A missing descriptor on
            // the GameObject also makes this line throw.
            VText = (VText) VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);

            // The lookup returns the first entry whose Name equals the literal exactly, so a
            // duplicate name after it is ignored. A missing entry yields null through ?. and
            // leaves the field null. An entry holding a component of another type makes the cast
            // throw InvalidCastException and stops construction.
            this.TextMeshProUGUI_f54dafb8 = (TMPro.TextMeshProUGUI) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_f54dafb8")?.Component);
            this.CanvasScaler_0 = (UnityEngine.UI.CanvasScaler) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "CanvasScaler_0")?.Component);
            this.GraphicRaycaster_0 = (UnityEngine.UI.GraphicRaycaster) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "GraphicRaycaster_0")?.Component);
            this.Image_0 = (UnityEngine.UI.Image) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_0")?.Component);
            this.Image_1 = (UnityEngine.UI.Image) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_1")?.Component);
            this.Image_2 = (UnityEngine.UI.Image) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_2")?.Component);
            this.TextMeshProUGUI_0 = (TMPro.TextMeshProUGUI) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "TextMeshProUGUI_0")?.Component);
            this.Image_3 = (UnityEngine.UI.Image) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_3")?.Component);
            this.Mask_0 = (UnityEngine.UI.Mask) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Mask_0")?.Component);
            this.Image_4 = (UnityEngine.UI.Image) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Image_4")?.Component);
            this.Mask_1 = (UnityEngine.UI.Mask) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "Mask_1")?.Component);
            this.VTextSync_0 = (NetworkVText) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "VTextSync_0")?.Component);
            this.NetworkObject_0 = (Unity.Netcode.NetworkObject) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "NetworkObject_0")?.Component);
            this.OutlineHighligher_0 = (OutlineLibrary.OutlineHighligher) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineHighligher_0")?.Component);
            this.OutlineImage_3 = (OutlineLibrary.OutlineImage) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineImage_3")?.Component);
            this.OutlineImageBehaviour_0 = (OutlineLibrary.OutlineImageRenderer) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineImageBehaviour_0")?.Component);
            this.OutlineImage_4 = (OutlineLibrary.OutlineImage) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineImage_4")?.Component);
            this.OutlineImageBehaviour_1 = (OutlineLibrary.OutlineImageRenderer) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineImageBehaviour_1")?.Component);
            this.OutlineImage_5 = (OutlineLibrary.OutlineImage) (VarwinObjectDescriptor.Components.FirstOrDefault(x => x.Name == "OutlineImage_5")?.Component);
        

            // These calls register values under fully qualified string keys so they can be reached
            // by name. Every wrapper built runs them again and sets the same keys to the same
            // values.
            DynamicValueDictionary.Set("Varwin.FontsContainer.Fonts.Ubuntu", FontsContainer.Fonts.Ubuntu);
            DynamicValueDictionary.Set("Varwin.FontsContainer.Fonts.PtSerif", FontsContainer.Fonts.PtSerif);
            DynamicValueDictionary.Set("Varwin.FontsContainer.Fonts.RobotoMono", FontsContainer.Fonts.RobotoMono);
            DynamicValueDictionary.Set("Varwin.FontsContainer.Fonts.BadScript", FontsContainer.Fonts.BadScript);
            // The key spells out the full namespace and nested enum path of VText's
            // HorizontalAlignment member. A lookup must use this exact string, including the type
            // suffix.
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.HorizontalAlignment.Left", VText.HorizontalAlignment.Left);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.HorizontalAlignment.Right", VText.HorizontalAlignment.Right);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.HorizontalAlignment.Center", VText.HorizontalAlignment.Center);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.HorizontalAlignment.Flush", VText.HorizontalAlignment.Flush);
            // Vertical alignment uses the same key pattern with its own nested enum name.
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment.Top", VText.VerticalAlignment.Top);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment.Middle", VText.VerticalAlignment.Middle);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.VerticalAlignment.Bottom", VText.VerticalAlignment.Bottom);
            // The KeepProportionOptions entries follow the same pattern.
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.KeepProportionOptions.Save", VText.KeepProportionOptions.Save);
            DynamicValueDictionary.Set("Varwin.Types.VText_176c93d4d27b4f769e31f784b49afb30.VText.KeepProportionOptions.Keep", VText.KeepProportionOptions.Keep);

}

        /// <summary>
        /// The property is typed object, while SourceTypeContainerAttribute names Color as the type
        /// it stands for. The setter therefore converts incoming values before assigning them.
        /// </summary>
        [Varwin.Public.VariableAttribute("text color", "мәтін түсі", null, null, null, null, null, null, "文字顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "텍스트 색상", null, null, null, null, null, null, "цвет текста", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.Public.IgnoreLogicEditorGetterAttribute]
        [Varwin.Public.SourceTypeContainerAttribute(typeof(global::UnityEngine.Color))]
        public object TextColor
        {
            get
            {
                // The read goes through ExecuteFunctionWithTryCatch with the descriptor's
                // GameObject as context. What a failed read returns is up to that helper.
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>
                {
                    return VText.TextColor;
                }, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // Casting to dynamic makes the ValidateAndConvert call bind at runtime on the
                // value's actual type instead of object. When conversion fails, the error is
                // logged and the current text color is left unchanged.
                if (!Validation.ValidateAndConvert((dynamic) value, typeof(UnityEngine.Color), out object convertedValue))
                {
                    // The message is built from the wrapper, the rejected value and the property
                    // name, so the log shows which property refused which input.
                    global::UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic) value, nameof(TextColor)));
                }
                else
                {
                    // The assignment runs only after a successful conversion and is wrapped like
                    // the getter, with the same GameObject as context.
                    DebugUtils.ExecuteActionWithTryCatch(() =>
                    {
                        // convertedValue is typed object. Going through dynamic unboxes it at
                        // runtime into a Color for the typed VText property.
                        VText.TextColor = (UnityEngine.Color) (dynamic) convertedValue;
                    }, VarwinObjectDescriptor.gameObject);
                }
            }
        }
        /// <summary>
        /// Same pattern as TextColor, applied to the panel color. Only the attribute order and the
        /// target member differ.
        /// </summary>
        [Varwin.Public.VariableAttribute("panel color", "панельдің түсі", null, null, null, null, null, null, "面板顏色", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "패널 색상", null, null, null, null, null, null, "цвет панели", null, null, null, null, null, null, null, null, null, null, null)]
        [Varwin.Public.SourceTypeContainerAttribute(typeof(global::UnityEngine.Color))]
        [Varwin.Public.IgnoreLogicEditorGetterAttribute]
        public object PanelColor
        {
            get
            {
                // The read is wrapped in the same try/catch helper and reports against the same
                // GameObject.
                return DebugUtils.ExecuteFunctionWithTryCatch(() =>
                {
                    return VText.PanelColor;
                }, VarwinObjectDescriptor.gameObject);
            }
            set
            {
                // As with TextColor, input that cannot become a Color is logged and not applied.
                if (!Validation.ValidateAndConvert((dynamic) value, typeof(UnityEngine.Color), out object convertedValue))
                {
                    // The error text names PanelColor via nameof, so renaming the property keeps
                    // the message in step.
                    global::UnityEngine.Debug.LogError(TypeValidationUtils.GetSetterValidateError(this, (dynamic) value, nameof(PanelColor)));
                }
                else
                {
                    DebugUtils.ExecuteActionWithTryCatch(() =>
                    {
                        // The converted value is unboxed to Color through dynamic before being
                        // handed to VText.PanelColor.
                        VText.PanelColor = (UnityEngine.Color) (dynamic) convertedValue;
                    }, VarwinObjectDescriptor.gameObject);
                }
            }
        }
	}
}
