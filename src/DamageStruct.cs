/// <summary>
/// Declares no fields; splashDamage takes one and ignores it.
/// </summary>
public struct DamageStruct
{
}
