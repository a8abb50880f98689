/// <summary>
/// A server reply: each object of the reply parsed by DataParse, in order.
/// </summary>
public class Result {

	public object[] objects { get; set; }
}
