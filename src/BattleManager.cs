/// <summary>
/// The battle controller sets itself with setInstance when its scene is entered and null when it
/// is left, so getInstance is null outside a battle.
/// </summary>
public class BattleManager {

	private static IBattleManager current;

	public static IBattleManager getInstance() {
		return current;
	}

	public static void setInstance(IBattleManager battleManager) {
		current = battleManager;
	}
}
