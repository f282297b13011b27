/*
 * Builds one sample profile in memory with a single chapter of two levels, writes it through
 * UserProfileSerializer into a file stream, then reopens the same path and reads it back as a
 * UserProfile. The write stream is disposed before the read stream opens, and the printout covers
 * each of the eight members of the loaded profile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

// Saves a user profile to the file named on the command line (profile.bin when none is given),
// loads it back with a new serializer, and prints what it loaded.
string path = args.Length > 0 ? args[0] : "profile.bin";

// Local helper for a played Story level; the chapter number is always 1, so only the name, number
// and best time vary between the two levels built below.
LevelData Level(string name, int number, float bestTime) => new LevelData
{
	LevelName = name, levelChapterNumber = 1, levelNumber = number, levelMode = GeneralEnums.GameMode.Story,
	playerHasPlayed = true, bestPlaythroughTime = bestTime, bestPlaythroughGrade = "A",
};

var profile = new UserProfile
{
	constValues = new ConstValues(),
	playerStats = new LocalPlayerStats { orbCounts = 120, numOfKills = 37, numOfJumps = 512, uniqueKanjies = new HashSet<string> { "fire", "water" } },
	scenesData = new ScenesData
	{
		chaptersCount = 1,
		Chapters = new List<ChapterData>
		{
			new ChapterData { chapterName = "Awakening", chapterNumber = 1, chapterLevels = new List<LevelData> { Level("1-1", 1, 42.5f), Level("1-2", 2, 73.25f) } },
		},
	},
	keyBindings = new List<KeyCode> { KeyCode.Space, KeyCode.LeftWindows },
	gamepadAxes = new List<UserProfile.GamepadAxis> { new UserProfile.GamepadAxis { axisName = "Horizontal", sign = -1 } },
	ssaoQuality = SSAOQuality.Medium,
	shadowQuality = ShadowQuality.SoftBlur,
	gameMode = GeneralEnums.GameMode.Challenge,
};

// The using block closes the file before it is reopened for reading, so every written byte is on
// disk when the load and the size check run.
using (FileStream file = File.Create(path))
{
	new UserProfileSerializer().Serialize(file, profile);
}
UserProfile loaded;
using (FileStream file = File.OpenRead(path))
{
	loaded = (UserProfile)new UserProfileSerializer().Deserialize(file, null, typeof(UserProfile));
}

// The length is taken after both streams are closed, so it counts the whole saved profile.
Console.WriteLine($"saved {new FileInfo(path).Length} bytes to {path} and loaded them back:");
Console.WriteLine($"constValues: {(loaded.constValues != null ? "present" : "missing")}");
LocalPlayerStats stats = loaded.playerStats;
// A HashSet has no set order, so the kanji may print in a different order from the one they were
// added in.
Console.WriteLine($"playerStats: orbs {stats.orbCounts}, kills {stats.numOfKills}, jumps {stats.numOfJumps}, kanji {string.Join(", ", stats.uniqueKanjies)}");
foreach (ChapterData chapter in loaded.scenesData.Chapters)
{
	string levels = string.Join("; ", chapter.chapterLevels.Select(l => $"{l.LevelName} {l.levelMode} best {l.bestPlaythroughTime}s grade {l.bestPlaythroughGrade}"));
	// chaptersCount is a stored number separate from Chapters, so it is printed as saved, not
	// counted from the list.
	Console.WriteLine($"scenesData: {loaded.scenesData.chaptersCount} chapter(s); chapter {chapter.chapterNumber} \"{chapter.chapterName}\": {levels}");
}
Console.WriteLine($"keyBindings: {string.Join(", ", loaded.keyBindings)}");
Console.WriteLine($"gamepadAxes: {string.Join(", ", loaded.gamepadAxes.Select(a => $"{a.axisName} sign {a.sign}"))}");
Console.WriteLine($"ssaoQuality: {loaded.ssaoQuality}");
Console.WriteLine($"shadowQuality: {loaded.shadowQuality}");
Console.WriteLine($"gameMode: {loaded.gameMode}");
