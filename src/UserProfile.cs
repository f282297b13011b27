using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Everything a player's saved profile holds, one member for each type the serializer knows.
/// </summary>
public class UserProfile
{
	public ConstValues constValues;
	public LocalPlayerStats playerStats;
	public ScenesData scenesData;
	public List<KeyCode> keyBindings;
	public List<GamepadAxis> gamepadAxes;
	public SSAOQuality ssaoQuality;
	public ShadowQuality shadowQuality;
	public GeneralEnums.GameMode gameMode;

	/// <summary>
	/// A gamepad axis bound to a control, and the direction (sign) that counts on it.
	/// </summary>
	public class GamepadAxis
	{
		public string axisName;
		public int sign;
	}
}
