/// <summary>
/// Ship record: its names, occupySolar and beatEnemyBack flags, score and morale changes, and
/// current morale.
/// </summary>
public class SpaceCraft : DataObject {

	public string name { get; set; }
	public string fullName { get; set; }
	public bool occupySolar { get; set; }
	public bool beatEnemyBack { get; set; }
	public int scoreChange { get; set; }
	public int moraleChange { get; set; }
	public int morale { get; set; }
}
