/// <summary>
/// Root of the server objects DataParse builds. id arrives as an int or a double, so it is kept
/// as a double; configs carry a label instead (id below 0).
/// </summary>
public class DataObject {

	public double id { get; set; }
	public string label { get; set; }

	public string getLabel() {
		return label;
	}

	// The id as the server's actions take it, e.g. 12 gives "12".
	public string getStringId() {
		return id.ToString();
	}
}
