/*
 * Models the device's @props objects as classes with public fields, each read through JsonValue so
 * that bad text leaves value null instead of throwing. LayerBorderValue reads its style list
 * itself, from either an object or a bare array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace libAnalogway.json
{
    /// <summary>A device @props object read into value; value stays null when the text is not such an object.</summary>
    public abstract class JsonValue<T> where T : class
    {
        /// <summary>
        /// Fields are read because the models have no properties; names match in any case and
        /// quoted numbers are accepted, so {"SIZEH":"1920"} gives sizeH 1920.
        /// </summary>
        static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            IncludeFields = true,
            PropertyNameCaseInsensitive = true,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
        };

        public T value;

        public void deserialize(string json)
        {
            try
            {
                // The JSON text null gives a null value; members missing from the text keep their
                // defaults and unknown ones are ignored.
                value = JsonSerializer.Deserialize<T>(json, Options);
            }
            catch (Exception e) when (e is JsonException || e is ArgumentException || e is NotSupportedException)
            {
                // Null text, malformed JSON or a member of the wrong kind all end here.
                value = null;
            }
        }
    }
}

namespace libAnalogway.json.infos
{
    public class Informations
    {
        public string updater = "";
        public string webRcs = "";
    }

    public class InformationsValue : JsonValue<Informations> { }
}

namespace libAnalogway.json.screens
{
    public class ScreenSize
    {
        public int sizeH;
        public int sizeV;
    }

    public class ScreenSizeValue : JsonValue<ScreenSize> { }

    public class ScreenControl
    {
        public class Props
        {
            public string label = "";
        }

        [JsonPropertyName("@props")] public Props props = new Props();
    }

    public class ScreenControlValue : JsonValue<ScreenControl> { }
}

namespace libAnalogway.json.layers
{
    public class LayerSize
    {
        public int sizeH;
        public int sizeV;
    }

    public class LayerSizeValue : JsonValue<LayerSize> { }

    public class LayerPosition
    {
        public int posH;
        public int posV;
    }

    public class LayerPositionValue : JsonValue<LayerPosition> { }

    /// <summary>A layer's edge: the @props object with its style array, or the style array alone.</summary>
    public class LayerBorderValue
    {
        List<string> styles = new List<string>();

        public void deserialize(string json)
        {
            // Cleared first, so a failed or empty read leaves no style from an earlier one.
            styles = new List<string>();
            try
            {
                using JsonDocument document = JsonDocument.Parse(json);
                JsonElement style = document.RootElement;
                // An object without a style member gives no styles; a root array is used directly.
                if (style.ValueKind == JsonValueKind.Object && !style.TryGetProperty("style", out style))
                    return;
                if (style.ValueKind == JsonValueKind.Array)
                    styles = style.EnumerateArray().Select(s => s.ToString()).ToList();
            }
            catch (JsonException)
            {
            }
        }

        /// <summary>
        /// The comparison is exact and case-sensitive.
        /// </summary>
        public ushort hasStyle(string style) { return (ushort)(styles.Contains(style) ? 1 : 0); }
    }
}

namespace libAnalogway.json.inputs
{
    public class InputPlugStatus
    {
        /// <summary>
        /// Must be JSON true or false; a quoted "true" fails, since reading from strings applies
        /// only to numbers, and the whole value then becomes null.
        /// </summary>
        public bool isValid;
        public string formatName = "";
        public string isHdcp = "";
        public int formatWidth;
        public int formatHeight;
        public ushort uIsValid { get { return (ushort)(isValid ? 1 : 0); } }
    }

    public class InputPlugStatusValue : JsonValue<InputPlugStatus> { }

    public class InputControl
    {
        public int plug;
    }

    public class InputControlValue : JsonValue<InputControl> { }
}

namespace libAnalogway.json.monitoring
{
    public class MonitoringWidgetStatus
    {
        public bool isEnabled;
        public int posV;
        public int posH;
        public int sizeH;
        public int sizeV;
        public ushort uIsEnabled { get { return (ushort)(isEnabled ? 1 : 0); } }
    }

    public class MonitoringWidgetStatusValue : JsonValue<MonitoringWidgetStatus> { }
}
