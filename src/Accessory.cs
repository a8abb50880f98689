public class Accessory : DataObject {

	public AccessoryConfig config { get; set; }
	public int level { get; set; }
	public int count { get; set; }
	// colour tier 0–5 (StringConstants.getMechNameColor) and the plus within it
	public int color { get; set; }
	public int plus { get; set; }

	/// <summary>
	/// The name in its tier colour with the plus after it, e.g. "[00ffff]Laser+2[-]".
	/// </summary>
	public string getColorName() {
		string name = config.name;
		if (plus > 0) {
			name += "+" + plus;
		}
		return StringConstants.getMechNameColor(color) + name + "[-]";
	}
}
