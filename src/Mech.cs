public class Mech : DataObject {

	public string name { get; set; }
	public int generation { get; set; }
	public Accessory[] accessoryList { get; set; }

	/// <summary>
	/// The main body's prefab (accessory type 0) for this generation, e.g. "Viking_2"; null
	/// without a main body.
	/// </summary>
	public string getMainBodyPrefabWithGeneration() {
		if (accessoryList != null) {
			foreach (Accessory acc in accessoryList) {
				if (acc.config.type == (int)AccessoryType.MAIN_BODY) {
					return acc.config.prefab + "_" + generation;
				}
			}
		}
		return null;
	}
}
