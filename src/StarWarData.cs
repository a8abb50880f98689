using SimpleJson;

public class StarWarData : DataObject {

	// JSON object of planet label to its rebel info, e.g. {"P_1":"a,b,c"}
	public string rebelsInfo { get; set; }

	/// <summary>
	/// The rebel info of that planet; empty when there is none.
	/// </summary>
	public string getRebelsInfo(string planetLabel) {
		object ret;
		object val;
		if (rebelsInfo != null && SimpleJson.SimpleJson.TryDeserializeObject(rebelsInfo, out ret)
			&& ret is JsonObject && (ret as JsonObject).TryGetValue(planetLabel, out val) && val != null) {
			return val.ToString();
		}
		return string.Empty;
	}
}
