/// <summary>
/// Declares no members; the battle controller's skill methods ignore the one passed.
/// </summary>
public class BattleShipSkill
{
}
