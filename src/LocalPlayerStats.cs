using System.Collections.Generic;

/// <summary>
/// What the player has collected and done: named sets of levels and finds, and counters.
/// </summary>
public class LocalPlayerStats
{
	public HashSet<string> uniqueKanjies;
	public HashSet<string> levelsUnderParTime;
	public HashSet<string> levelsWithoutHit;
	public HashSet<string> levelsAllEnemiesKilled;
	public HashSet<string> levelsNoEnemiesKilled;
	public HashSet<string> levelsWithSGrade;
	public HashSet<string> hardCoreLevels;
	public HashSet<string> masterClassLevels;
	public HashSet<string> challengeLevels;
	public HashSet<string> killedEnemyTypes;

	public int orbCounts;
	public int numOfEvades;
	public int numOfKills;
	public int numOfStealthKills;
	public int numOfShurikenKills;
	public int numOfJumps;
	public int numOfDeath;
	public int numOfHornerKilled;
	public int stickyBombKills;
	public int levelShared;
}
