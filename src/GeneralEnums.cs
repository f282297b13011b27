public static class GeneralEnums
{
	/// <summary>
	/// How the game is played, in the order of its stored numbers 0 to 3.
	/// </summary>
	public enum GameMode
	{
		Story,
		Challenge,
		Multiplayer,
		Tutorial
	}
}
