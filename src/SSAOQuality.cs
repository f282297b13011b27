/// <summary>
/// Screen-space ambient occlusion setting, in the order of its stored numbers 0 to 3.
/// </summary>
public enum SSAOQuality
{
	Disabled,
	Mobile,
	Medium,
	High
}
