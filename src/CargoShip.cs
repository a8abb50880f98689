public class CargoShip : DataObject {

	// server times of departure and arrival
	public double deportTime { get; set; }
	public double arriveTime { get; set; }
}
