/// <summary>
/// Shadow setting, in the order of its stored numbers 0 to 3.
/// </summary>
public enum ShadowQuality
{
	Disable,
	Hard,
	SoftSimple,
	SoftBlur
}
