/*
 * Tests UserProfileSerializer by round trips: each model type is saved into a MemoryStream, loaded
 * back with a fresh serializer, and compared field by field through JSON text. Other tests pin the
 * protobuf bytes written for an empty profile. Others expect ProtoException for enum numbers that
 * have no mapping, on read and on write, and InvalidOperationException when a subclass instance is
 * saved. Unknown field numbers must be skipped. The shared builders give fields non-default
 * values, so a dropped field changes the JSON.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using ProtoBuf;
using UnityEngine;
using Xunit;

public class UserProfileSerializerTests
{
	static byte[] Save(object value)
	{
		var stream = new MemoryStream();
		new UserProfileSerializer().Serialize(stream, value);
		// ToArray returns the whole buffer whatever the stream position is, so there is no need to
		// rewind after writing.
		return stream.ToArray();
	}

	static T Load<T>(byte[] data) => (T)new UserProfileSerializer().Deserialize(new MemoryStream(data), null, typeof(T));

	static T RoundTrip<T>(T value) => Load<T>(Save(value));

	// Every public field, nested ones included, so two objects compare by value.
	static string Json(object value) => JsonSerializer.Serialize(value, new JsonSerializerOptions { IncludeFields = true });

	/// <summary>
	/// Nearly every field gets a non-default value, including a non-zero mode and two different
	/// grades, so a field lost in a round trip shows in the JSON comparison.
	/// </summary>
	static LevelData Level(string name, int number) => new LevelData
	{
		LevelName = name, levelChapterNumber = 1, levelNumber = number, levelDifficulty = 2, buildSettingsIndex = 7,
		orbCount = 30, kanjiCount = 3, enemyCount = 12, levelMode = GeneralEnums.GameMode.Challenge,
		mIsLock = true, playerHasPlayed = true, isBossLevel = true,
		bestPlaythroughScore = 900, bestPlaythroughTime = 12.5f, bestPlaythroughOrbCount = 29,
		bestPlaythroughKanjiCount = 3, bestPlaythroughInLevelScore = 800, bestPlaythroughDeaths = 1, bestPlaythroughGrade = "S",
		currentPlaythroughScore = 400, currentPlaythroughTime = 61.25f, currentPlaythroughOrbCount = 10,
		currentPlaythroughKanjiCount = 1, currentPlaythroughInLevelScore = 350, currentPlaythroughDeaths = 4, currentPlaythroughGrade = "B",
	};

	static LocalPlayerStats Stats()
	{
		// Each of the ten sets has its own contents, for example set 3 holds "set3" and "level-3",
		// so two sets swapped on load would fail the comparison.
		var sets = Enumerable.Range(0, 10).Select(i => new HashSet<string> { "set" + i, "level-" + i }).ToArray();
		// levelShared is 300, above 127, so it needs a two-byte varint, unlike the single-digit
		// counters.
		return new LocalPlayerStats
		{
			uniqueKanjies = sets[0], levelsUnderParTime = sets[1], levelsWithoutHit = sets[2], levelsAllEnemiesKilled = sets[3],
			levelsNoEnemiesKilled = sets[4], levelsWithSGrade = sets[5], hardCoreLevels = sets[6], masterClassLevels = sets[7],
			challengeLevels = sets[8], killedEnemyTypes = sets[9],
			orbCounts = 1, numOfEvades = 2, numOfKills = 3, numOfStealthKills = 4, numOfShurikenKills = 5,
			numOfJumps = 6, numOfDeath = 7, numOfHornerKilled = 8, stickyBombKills = 9, levelShared = 300,
		};
	}

	static ScenesData Scenes() => new ScenesData
	{
		chaptersCount = 1,
		MainGameManagerLevel = Level("manager", 0), MainMenuLevel = Level("menu", 0), TutorialLevel = Level("tutorial", 0),
		LevelEditor = Level("editor", 0), CutscenePlayer = Level("cutscene", 0),
		Chapters = new List<ChapterData>
		{
			new ChapterData { chapterName = "Awakening", chapterNumber = 1, mIsLock = true, chapterLevels = new List<LevelData> { Level("1-1", 1), Level("1-2", 2) } },
		},
		RaceLevels = new List<LevelData> { Level("race", 1) },
		DeathMatchLevels = new List<LevelData> { Level("deathmatch", 1), Level("deathmatch", 2) },
		ChallengeLevels = new List<LevelData> { Level("challenge", 1) },
	};

	static UserProfile Profile() => new UserProfile
	{
		constValues = new ConstValues(),
		playerStats = Stats(),
		scenesData = Scenes(),
		keyBindings = new List<KeyCode> { KeyCode.Space, KeyCode.LeftWindows, KeyCode.None, KeyCode.Joystick4Button19 },
		gamepadAxes = new List<UserProfile.GamepadAxis>
		{
			new UserProfile.GamepadAxis { axisName = "Horizontal", sign = 1 },
			new UserProfile.GamepadAxis { axisName = "Vertical", sign = -1 },
		},
		ssaoQuality = SSAOQuality.High,
		shadowQuality = ShadowQuality.SoftSimple,
		gameMode = GeneralEnums.GameMode.Multiplayer,
	};

	[Fact]
	public void PlayerStatsRoundTrip()
	{
		LocalPlayerStats stats = Stats();
		Assert.Equal(Json(stats), Json(RoundTrip(stats)));
	}

	[Fact]
	public void ScenesWithChapterAndLevelsRoundTrip()
	{
		ScenesData scenes = Scenes();
		Assert.Equal(Json(scenes), Json(RoundTrip(scenes)));
	}

	[Fact]
	public void LevelRoundTripKeepsModeAndFloatTimes()
	{
		LevelData level = Level("1-1", 1);
		LevelData back = RoundTrip(level);
		Assert.Equal(GeneralEnums.GameMode.Challenge, back.levelMode);
		Assert.Equal(12.5f, back.bestPlaythroughTime);
		Assert.Equal(61.25f, back.currentPlaythroughTime);
		Assert.Equal(Json(level), Json(back));
	}

	[Fact]
	public void GamepadAxisRoundTrip()
	{
		// A negative sign checks that values below zero survive the round trip.
		UserProfile.GamepadAxis back = RoundTrip(new UserProfile.GamepadAxis { axisName = "Trigger", sign = -1 });
		Assert.Equal("Trigger", back.axisName);
		Assert.Equal(-1, back.sign);
	}

	[Fact]
	public void QualitySettingsRoundTripEveryMember()
	{
		foreach (SSAOQuality quality in Enum.GetValues(typeof(SSAOQuality)))
			Assert.Equal(quality, RoundTrip(quality));
		foreach (ShadowQuality quality in Enum.GetValues(typeof(ShadowQuality)))
			Assert.Equal(quality, RoundTrip(quality));
	}

	[Fact]
	public void GameModeRoundTripsEveryMemberAloneAndInALevel()
	{
		foreach (GeneralEnums.GameMode mode in Enum.GetValues(typeof(GeneralEnums.GameMode)))
		{
			Assert.Equal(mode, RoundTrip(mode));
			// Repeats the check for the mode as a field inside a LevelData, not only as a value on
			// its own.
			Assert.Equal(mode, RoundTrip(new LevelData { levelMode = mode }).levelMode);
		}
	}

	[Fact]
	public void EveryWrittenKeyLoadsBackAsItself()
	{
		foreach (KeyCode key in Enum.GetValues(typeof(KeyCode)))
			Assert.Equal((int)key, (int)RoundTrip(key));
	}

	[Fact]
	public void ConstValuesRoundTrip()
	{
		// ConstValues has no members, so it saves to zero bytes and must still load back as an
		// instance.
		Assert.Empty(Save(new ConstValues()));
		Assert.IsType<ConstValues>(RoundTrip(new ConstValues()));
	}

	[Fact]
	public void WholeProfileRoundTrip()
	{
		UserProfile profile = Profile();
		UserProfile back = RoundTrip(profile);
		// The list order must be kept, and KeyCode.None must stay in the list even though it is
		// the zero value.
		Assert.Equal(new[] { KeyCode.Space, KeyCode.LeftWindows, KeyCode.None, KeyCode.Joystick4Button19 }, back.keyBindings);
		Assert.Equal(2, back.scenesData.Chapters[0].chapterLevels.Count);
		Assert.Equal(Json(profile), Json(back));
	}

	[Fact]
	public void ProfileNullMembersWriteNothingAndEnumsAreAlwaysWritten()
	{
		// The three enum members are the sixth to eighth members of UserProfile; they are written
		// even at their zero value, while null references write nothing and load back as null.
		byte[] data = Save(new UserProfile());
		// Fields 6, 7 and 8, each a sub-item holding field 1 = 0.
		Assert.Equal(new byte[] { 0x32, 0x02, 0x08, 0x00, 0x3A, 0x02, 0x08, 0x00, 0x42, 0x02, 0x08, 0x00 }, data);
		UserProfile back = Load<UserProfile>(data);
		Assert.Null(back.playerStats);
		Assert.Null(back.keyBindings);
	}

	[Theory]
	[InlineData(typeof(SSAOQuality), 4)]
	[InlineData(typeof(ShadowQuality), 4)]
	[InlineData(typeof(GeneralEnums.GameMode), 4)]
	[InlineData(typeof(KeyCode), 7)]
	[InlineData(typeof(KeyCode), 314)]
	public void UnknownStoredEnumNumberIsRefusedOnRead(Type type, int number)
	{
		// Builds field 1 as a varint holding the number. Trace for 314: 314 | 0x80 as a byte is
		// 0xBA, and 314 >> 7 is 2, so the bytes are 08 BA 02, and 0x3A + 2 × 128 gives back 314.
		// The two-byte form covers numbers below 16384.
		byte[] data = number < 128 ? new byte[] { 0x08, (byte)number } : new byte[] { 0x08, (byte)(number | 0x80), (byte)(number >> 7) };
		Assert.Throws<ProtoException>(() => new UserProfileSerializer().Deserialize(new MemoryStream(data), null, type));
	}

	[Fact]
	public void UnknownLevelModeIsRefusedOnRead()
	{
		// 0x48 is field 9 with varint wire type (9 << 3 = 72), holding 4, one past Tutorial's 3.
		Assert.Throws<ProtoException>(() => Load<LevelData>(new byte[] { 0x48, 0x04 }));
	}

	[Fact]
	public void UnmappedEnumValueIsRefusedOnWrite()
	{
		// Each of these numbers has no mapping, so the write is refused, whether the value is
		// saved alone, inside a LevelData or in the keyBindings list.
		Assert.Throws<ProtoException>(() => Save((SSAOQuality)9));
		Assert.Throws<ProtoException>(() => Save((ShadowQuality)9));
		Assert.Throws<ProtoException>(() => Save((GeneralEnums.GameMode)9));
		Assert.Throws<ProtoException>(() => Save((KeyCode)1));
		Assert.Throws<ProtoException>(() => Save(new LevelData { levelMode = (GeneralEnums.GameMode)9 }));
		Assert.Throws<ProtoException>(() => Save(new UserProfile { keyBindings = new List<KeyCode> { (KeyCode)1 } }));
	}

	/// <summary>
	/// Empty subclasses of the model types; saving one where its base type is expected must throw
	/// InvalidOperationException, not ProtoException.
	/// </summary>
	class DerivedLevel : LevelData { }
	class DerivedChapter : ChapterData { }
	class DerivedStats : LocalPlayerStats { }
	class DerivedAxis : UserProfile.GamepadAxis { }

	[Fact]
	public void DerivedInstanceIsRefusedOnWrite()
	{
		Assert.Throws<InvalidOperationException>(() => Save(new ScenesData { MainMenuLevel = new DerivedLevel() }));
		Assert.Throws<InvalidOperationException>(() => Save(new ScenesData { Chapters = new List<ChapterData> { new DerivedChapter() } }));
		Assert.Throws<InvalidOperationException>(() => Save(new UserProfile { playerStats = new DerivedStats() }));
		Assert.Throws<InvalidOperationException>(() => Save(new UserProfile { gamepadAxes = new List<UserProfile.GamepadAxis> { new DerivedAxis() } }));
	}

	// Field 99 as a varint and field 98 as a string, neither known to any type.
	static readonly byte[] Unknown = { 0x98, 0x06, 0x05, 0x92, 0x06, 0x01, (byte)'x' };

	static void AssertUnknownFieldsSkipped<T>(T value)
	{
		byte[] data = Save(value);
		// The unknown fields go both before and after the real data, so skipping is checked at the
		// start and after the last known field.
		Assert.Equal(Json(value), Json(Load<T>(Unknown.Concat(data).Concat(Unknown).ToArray())));
	}

	[Fact]
	public void UnknownFieldNumbersAreSkippedOnRead()
	{
		AssertUnknownFieldsSkipped(new ConstValues());
		AssertUnknownFieldsSkipped(Stats());
		AssertUnknownFieldsSkipped(Scenes());
		AssertUnknownFieldsSkipped(Scenes().Chapters[0]);
		AssertUnknownFieldsSkipped(Level("1-1", 1));
		AssertUnknownFieldsSkipped(new UserProfile.GamepadAxis { axisName = "Horizontal", sign = 1 });
		AssertUnknownFieldsSkipped(Profile());
	}
}
