/// <summary>
/// Declares the same per-logic-frame hook as BattleLogicFrameInterface, but does not extend it.
/// </summary>
public interface BattleServlet
{
	void onBattleLogicFrame();
}
