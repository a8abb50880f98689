/// <summary>
/// Visual effect shown on death; NONE is declared last, so its value is 4, not 0.
/// </summary>
public enum DeadEffect
{
	DEAD_EXPLOSION_BUILDING,
	DEAD_EXPLOSION_BODY,
	DEAD_DROP_EXPLOSION,
	DEAD_ANIMATION,
	NONE
}
