using System.Collections.Generic;

/// <summary>
/// The game's scenes: the fixed ones, the story chapters and the levels of the other modes.
/// </summary>
public class ScenesData
{
	public int chaptersCount;
	public LevelData MainGameManagerLevel;
	public LevelData MainMenuLevel;
	public LevelData TutorialLevel;
	public LevelData LevelEditor;
	public LevelData CutscenePlayer;
	public List<ChapterData> Chapters;
	public List<LevelData> RaceLevels;
	public List<LevelData> DeathMatchLevels;
	public List<LevelData> ChallengeLevels;
}
