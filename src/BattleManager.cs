/// <summary>
/// The battle controller would be the instance while its scene is entered; no battle scene is
/// written, so getInstance is null, as it is outside a battle.
/// </summary>
public class BattleManager {

	public static IBattleManager getInstance() {
		return null;
	}
}
