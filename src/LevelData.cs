/// <summary>
/// One level: where it stands, what it holds, and the player's best and current playthroughs.
/// </summary>
public class LevelData
{
	/// <summary>
	/// The tests feed protobuf field 9 as levelMode, and levelMode is the ninth field declared
	/// here.
	/// </summary>
	public string LevelName;
	public int levelChapterNumber;
	public int levelNumber;
	public int levelDifficulty;
	public int buildSettingsIndex;
	public int orbCount;
	public int kanjiCount;
	public int enemyCount;
	/// <summary>
	/// Stored as its number 0 to 3; the tests expect any other number to be refused, both on write
	/// and on read.
	/// </summary>
	public GeneralEnums.GameMode levelMode;
	public bool mIsLock;
	public bool playerHasPlayed;
	public bool isBossLevel;

	public int bestPlaythroughScore;
	public float bestPlaythroughTime;
	public int bestPlaythroughOrbCount;
	public int bestPlaythroughKanjiCount;
	public int bestPlaythroughInLevelScore;
	public int bestPlaythroughDeaths;
	public string bestPlaythroughGrade;

	/// <summary>
	/// Mirrors the best-playthrough group above, field for field and with the same types.
	/// </summary>
	public int currentPlaythroughScore;
	public float currentPlaythroughTime;
	public int currentPlaythroughOrbCount;
	public int currentPlaythroughKanjiCount;
	public int currentPlaythroughInLevelScore;
	public int currentPlaythroughDeaths;
	public string currentPlaythroughGrade;
}
