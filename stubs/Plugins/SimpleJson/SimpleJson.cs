// Replaces SimpleJson's SimpleJson parser, handing on to System.Text.Json: objects give JsonObject, arrays List<object>, integers long, other numbers double.
using System.Collections.Generic;
using System.Text.Json;

namespace SimpleJson
{
	public static class SimpleJson
	{
		public static bool TryDeserializeObject (string json, out object obj)
		{
			try {
				using (JsonDocument doc = JsonDocument.Parse (json)) {
					obj = read (doc.RootElement);
				}
				return true;
			} catch (JsonException) {
				obj = null;
				return false;
			}
		}

		static object read (JsonElement e)
		{
			switch (e.ValueKind) {
			case JsonValueKind.Object:
				JsonObject o = new JsonObject ();
				foreach (JsonProperty p in e.EnumerateObject ())
					o [p.Name] = read (p.Value);
				return o;
			// Arrays come back as plain List<object> here, where SimpleJson returns its JsonArray.
			case JsonValueKind.Array:
				List<object> list = new List<object> ();
				foreach (JsonElement item in e.EnumerateArray ())
					list.Add (read (item));
				return list;
			case JsonValueKind.String:
				return e.GetString ();
			case JsonValueKind.Number:
				long n;
				if (e.TryGetInt64 (out n))
					return n;
				return e.GetDouble ();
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
