/// <summary>
/// Callbacks for a battle order button, in the order begin, then finish or cancel.
/// </summary>
public interface BattleOrderButton
{
	void cancel();

	void finish();

	void begin();
}
