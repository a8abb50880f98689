// Replaces SimpleJson's JsonObject: a parsed JSON object.
using System.Collections.Generic;

namespace SimpleJson
{
	public class JsonObject : Dictionary<string, object>
	{
	}
}
