/// <summary>
/// Implemented by anything that must be stepped once per battle logic frame.
/// </summary>
public interface BattleLogicFrameInterface
{
	void onBattleLogicFrame();
}
