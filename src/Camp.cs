/// <summary>
/// A side of the star war. DataParse keeps one object per id, so the same camp compares equal.
/// </summary>
public class Camp : DataObject {
}
