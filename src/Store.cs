public class Store : DataObject {

	// JSON object of loot table label to the count bought, e.g. {"LT_A":2}
	public string goodsSoldOut { get; set; }
}
