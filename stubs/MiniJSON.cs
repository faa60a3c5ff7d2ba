/*
 * Stand-in for Facebook's MiniJSON, handed on to System.Text.Json: objects come back as
 * Dictionary<string, object>, arrays as List<object>, whole numbers as long.
 */
using System.Linq;
using System.Text.Json;

namespace Facebook.MiniJSON
{
    public static class Json
    {
        public static object Deserialize(string json)
        {
            // A null string throws here, whereas MiniJSON's Deserialize returns null for it.
            using (JsonDocument document = JsonDocument.Parse(json))
                return Convert(document.RootElement);
        }

        static object Convert(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(p => p.Name, p => Convert(p.Value));
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(Convert).ToList();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    return element.TryGetInt64(out long number) ? number : element.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
