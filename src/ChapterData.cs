using System.Collections.Generic;

/// <summary>
/// One story chapter and its levels.
/// </summary>
public class ChapterData
{
	public string chapterName;
	public int chapterNumber;
	public bool mIsLock;
	public List<LevelData> chapterLevels;
}
