/// <summary>
/// The game's constant values. The saved profile holds none of them, so it has no members here.
/// </summary>
public class ConstValues
{
}
