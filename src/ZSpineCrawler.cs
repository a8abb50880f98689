/// <summary>
/// Unit subclass whose Awake only runs the base Awake.
/// </summary>
public class ZSpineCrawler : UnitServlet
{

	protected override void Awake()
	{
		base.Awake();
	}
}
