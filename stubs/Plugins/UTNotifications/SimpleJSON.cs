// Stand-in for the SimpleJSON reader that UTNotifications carries: parses JSON text into nodes read by key, and a node's value as text.
using System.Text.Json;

namespace UTNotifications
{
    public static class JSON
    {
        public static JSONNode Parse(string aJSON)
        {
            using (JsonDocument document = JsonDocument.Parse(aJSON))
                return new JSONNode(document.RootElement.Clone());
        }
    }

    public class JSONNode
    {
        readonly JsonElement m_Element;

        internal JSONNode(JsonElement element) { m_Element = element; }

        // A key that the object lacks gives null.
        public JSONNode this[string aKey]
        {
            get
            {
                JsonElement child;
                return m_Element.ValueKind == JsonValueKind.Object && m_Element.TryGetProperty(aKey, out child) ? new JSONNode(child) : null;
            }
        }

        public static implicit operator string(JSONNode d)
        {
            if (d == null) return null;
            return d.m_Element.ValueKind == JsonValueKind.String ? d.m_Element.GetString() : d.m_Element.GetRawText();
        }
    }
}
