/*
 * Converts chapter and level progress records to and from the protocol-buffer wire format with
 * protobuf-net's ProtoReader and ProtoWriter. The ChapterData reader handles chapter name, number,
 * lock flag and a repeated list of levels, and hands each level sub-message to the LevelData
 * reader. The LevelData writer and reader are mirror images that must agree on every field number
 * and wire type: 1 to 12 for the level's layout and flags, 20 to 26 for best-playthrough stats and
 * 30 to 36 for current-playthrough stats. Fields equal to their default are left out when writing,
 * so on reading they keep whatever value the instance already holds.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class UserProfileSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given ChapterData, or a new one when null, from the fields of the current message,
    /// and returns it. Fields can arrive in any order. Field numbers that have no case here are
    /// skipped rather than rejected, so data with extra fields still loads.
    /// </summary>
    private static global::ChapterData Read(global::ChapterData instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
        // stops at the sub-message boundary when this runs nested inside a parent's StartSubItem.
        while((num = source.ReadFieldHeader()) > 0)
        {
            global::System.String value;
            switch (num)
            {
                case 1:
                    // The instance is created lazily on the first field, so a caller-supplied
                    // instance is updated in place and only missing ones are built.
                    if(instance == null)
                    {
                        instance = new global::ChapterData();
                        // Registering the new object right after construction lets protobuf-net's
                        // reference tracking see it before any nested reads that might refer back
                        // to it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    value = source.ReadString();
                    // A stored name only replaces chapterName when non-null; an empty string is
                    // still assigned.
                    if(value != null)
                    {
                        instance.chapterName = value;
                    }
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::ChapterData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.chapterNumber = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::ChapterData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 3 is the chapter lock; it shares the name mIsLock with LevelData but
                    // uses a different field number there (10).
                    instance.mIsLock = source.ReadBoolean();
                    continue;
                case 10:
                    if(instance == null)
                    {
                        instance = new global::ChapterData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Keeping the existing list means levels read here are appended to any already
                    // on the instance, giving merge rather than replace behaviour when reading
                    // into a populated ChapterData.
                    System.Collections.Generic.List<global::LevelData> oldLevels = instance.chapterLevels;
                    System.Collections.Generic.List<global::LevelData> levels = oldLevels;
                    if(levels == null) { levels = new List<global::LevelData>(); }
                    // The current field number, 10, is saved so TryReadFieldHeader can keep
                    // consuming headers only while they repeat that same field.
                    num = source.FieldNumber;
                    // Each level is a length-prefixed sub-message, and the loop drains a run of
                    // consecutive field-10 entries. If other fields sit between level entries, the
                    // switch returns to this case later and appends to the same list, which by
                    // then is set on the instance.
                    do
                    {
                        // StartSubItem limits the reader to this level's bytes, so the nested Read
                        // stops at the level's end instead of running into the chapter's remaining
                        // fields; EndSubItem must be called with the same token afterwards.
                        global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null means every level entry yields a fresh LevelData; this Read
                        // never returns null, so the list never holds null items.
                        global::LevelData item = Read((global::LevelData)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        levels.Add(item);
                    } while(source.TryReadFieldHeader(num));
                    // The property is only assigned when a new list had to be created; otherwise
                    // the items were already added to the list the instance holds.
                    if(!object.ReferenceEquals(levels, oldLevels))
                    {
                        instance.chapterLevels = levels;
                    }
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::ChapterData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // SkipField discards the unknown field's payload according to its wire type,
                    // keeping the reader aligned on the next header.
                    source.SkipField();
                    continue;
            }
        }
        // A message with no fields at all still yields a registered, default-constructed
        // ChapterData, so callers never get null back.
        if(instance == null)
        {
            instance = new global::ChapterData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes every LevelData field in ascending field-number order. Integers go as varints, floats
    /// as 4-byte Fixed32 and strings as length-prefixed data; Read must use the matching Read calls
    /// for each number.
    /// </summary>
    private static void Write(global::LevelData instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact LevelData type is accepted; a derived instance throws, because its extra
        // members would be lost without a subtype mapping.
        if(instance.GetType() != typeof(global::LevelData))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::LevelData), instance.GetType());
        }
        global::System.String levelName = instance.LevelName;
        // Strings are omitted only when null; an empty string is still written, so the reader sees
        // it as present and assigns it.
        if (levelName != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(levelName, dest);
        }
        global::System.Int32 levelChapterNumber = instance.levelChapterNumber;
        // Zero integers are not written; for example, levelChapterNumber 0 produces no bytes, and
        // on read the field keeps the instance's current value.
        if(levelChapterNumber != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(levelChapterNumber, dest);
        }
        global::System.Int32 levelNumber = instance.levelNumber;
        if(levelNumber != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(levelNumber, dest);
        }
        global::System.Int32 levelDifficulty = instance.levelDifficulty;
        if(levelDifficulty != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(levelDifficulty, dest);
        }
        global::System.Int32 buildSettingsIndex = instance.buildSettingsIndex;
        if(buildSettingsIndex != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(buildSettingsIndex, dest);
        }
        global::System.Int32 orbCount = instance.orbCount;
        if(orbCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(orbCount, dest);
        }
        global::System.Int32 kanjiCount = instance.kanjiCount;
        if(kanjiCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(kanjiCount, dest);
        }
        global::System.Int32 enemyCount = instance.enemyCount;
        if(enemyCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(enemyCount, dest);
        }
        // The enum is written as its explicit wire number, not its underlying value, so reordering
        // the GameMode members does not change saved data. Story (wire 0) is normally skipped by
        // the default check above, unless Story is not the enum's default member.
        global::GeneralEnums.GameMode levelMode = instance.levelMode;
        // Because the default check runs first, an unknown value that happens to equal the default
        // is skipped silently, while any other unknown value reaches the throwing default case.
        if(levelMode != default(global::GeneralEnums.GameMode))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            switch (levelMode)
            {
                case global::GeneralEnums.GameMode.Story:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::GeneralEnums.GameMode.Challenge:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::GeneralEnums.GameMode.Multiplayer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::GeneralEnums.GameMode.Tutorial:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, levelMode);
                    break;
            }
        }
        // Unlike the other flags, the lock state is written whatever its value, so false is always
        // stored and on read always overrides whatever the LevelData constructor sets.
        global::System.Boolean mIsLock = instance.mIsLock;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(mIsLock, dest);
        global::System.Boolean playerHasPlayed = instance.playerHasPlayed;
        // These flags are written only when true; a false flag produces no field and reads back as
        // the instance's existing value.
        if(playerHasPlayed)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(playerHasPlayed, dest);
        }
        global::System.Boolean isBossLevel = instance.isBossLevel;
        if(isBossLevel)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isBossLevel, dest);
        }
        // Best-playthrough stats use numbers 20 to 26, leaving 13 to 19 unused by this code; a new
        // field must take an unused number in both Write and Read.
        global::System.Int32 bestPlaythroughScore = instance.bestPlaythroughScore;
        if(bestPlaythroughScore != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bestPlaythroughScore, dest);
        }
        global::System.Single bestPlaythroughTime = instance.bestPlaythroughTime;
        // Floats are compared to 0f, so both 0 and negative zero are omitted, while NaN compares
        // unequal and is written.
        if(bestPlaythroughTime != default(global::System.Single))
        {
            // Fixed32 matches WriteSingle's 4-byte encoding; changing the wire type without
            // changing Read's ReadSingle would misalign the stream.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(bestPlaythroughTime, dest);
        }
        global::System.Int32 bestPlaythroughOrbCount = instance.bestPlaythroughOrbCount;
        if(bestPlaythroughOrbCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bestPlaythroughOrbCount, dest);
        }
        global::System.Int32 bestPlaythroughKanjiCount = instance.bestPlaythroughKanjiCount;
        if(bestPlaythroughKanjiCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bestPlaythroughKanjiCount, dest);
        }
        global::System.Int32 bestPlaythroughInLevelScore = instance.bestPlaythroughInLevelScore;
        if(bestPlaythroughInLevelScore != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bestPlaythroughInLevelScore, dest);
        }
        global::System.Int32 bestPlaythroughDeaths = instance.bestPlaythroughDeaths;
        if(bestPlaythroughDeaths != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bestPlaythroughDeaths, dest);
        }
        // A null best grade is omitted and an empty one is written, so the two can be told apart
        // after loading.
        global::System.String bestPlaythroughGrade = instance.bestPlaythroughGrade;
        if (bestPlaythroughGrade != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(bestPlaythroughGrade, dest);
        }
        // Current-playthrough stats mirror the best-playthrough block at 30 to 36, each offset by
        // ten, with the same types and default rules.
        global::System.Int32 currentPlaythroughScore = instance.currentPlaythroughScore;
        if(currentPlaythroughScore != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(currentPlaythroughScore, dest);
        }
        global::System.Single currentPlaythroughTime = instance.currentPlaythroughTime;
        if(currentPlaythroughTime != default(global::System.Single))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(currentPlaythroughTime, dest);
        }
        global::System.Int32 currentPlaythroughOrbCount = instance.currentPlaythroughOrbCount;
        if(currentPlaythroughOrbCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(currentPlaythroughOrbCount, dest);
        }
        global::System.Int32 currentPlaythroughKanjiCount = instance.currentPlaythroughKanjiCount;
        if(currentPlaythroughKanjiCount != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(currentPlaythroughKanjiCount, dest);
        }
        global::System.Int32 currentPlaythroughInLevelScore = instance.currentPlaythroughInLevelScore;
        if(currentPlaythroughInLevelScore != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(currentPlaythroughInLevelScore, dest);
        }
        global::System.Int32 currentPlaythroughDeaths = instance.currentPlaythroughDeaths;
        if(currentPlaythroughDeaths != default(global::System.Int32))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(currentPlaythroughDeaths, dest);
        }
        // This is the last field written, with field number 36; Read has a case for each number
        // written here.
        global::System.String currentPlaythroughGrade = instance.currentPlaythroughGrade;
        if (currentPlaythroughGrade != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(currentPlaythroughGrade, dest);
        }
    }

    /// <summary>
    /// Fills the given LevelData, or a new one when null, field by field until the end of the
    /// current sub-message, and returns it. Each case must read with the same wire type that Write
    /// used for that number.
    /// </summary>
    private static global::LevelData Read(global::LevelData instance, global::ProtoBuf.ProtoReader source)
    {
        // The local starts at the enum's default and is assigned to the instance only after a
        // successful mapping in case 9.
        global::GeneralEnums.GameMode levelMode = default(global::GeneralEnums.GameMode);
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            global::System.String value;
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Reads the level name written as field 1 and, like the other string cases,
                    // assigns it only when non-null.
                    value = source.ReadString();
                    if(value != null)
                    {
                        instance.LevelName = value;
                    }
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Integer cases assign straight from ReadInt32, so a value present on the wire
                    // overwrites whatever the instance held before.
                    instance.levelChapterNumber = source.ReadInt32();
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.levelNumber = source.ReadInt32();
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.levelDifficulty = source.ReadInt32();
                    continue;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.buildSettingsIndex = source.ReadInt32();
                    continue;
                case 6:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.orbCount = source.ReadInt32();
                    continue;
                case 7:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.kanjiCount = source.ReadInt32();
                    continue;
                case 8:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.enemyCount = source.ReadInt32();
                    continue;
                case 9:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The mapping must stay the inverse of the one in Write: 0 Story, 1 Challenge,
                    // 2 Multiplayer, 3 Tutorial. Any other number throws, so a save containing a mode
                    // this code does not know fails to load.
                    int modeValue = source.ReadInt32();
                    // For example, a stored 2 maps to Multiplayer here, matching Write, which
                    // emits 2 for Multiplayer.
                    switch (modeValue)
                    {
                        case 0:
                            levelMode = global::GeneralEnums.GameMode.Story;
                            break;
                        case 1:
                            levelMode = global::GeneralEnums.GameMode.Challenge;
                            break;
                        case 2:
                            levelMode = global::GeneralEnums.GameMode.Multiplayer;
                            break;
                        case 3:
                            levelMode = global::GeneralEnums.GameMode.Tutorial;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::GeneralEnums.GameMode), modeValue);
                            break;
                    }
                    // Reaching this line means the value mapped to a known mode; an unknown value
                    // throws in the default branch before the instance is touched.
                    instance.levelMode = levelMode;
                    continue;
                case 10:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 10 is always present in data produced by Write, so this case always
                    // runs for such data.
                    instance.mIsLock = source.ReadBoolean();
                    continue;
                case 11:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Absent in data where the flag was false, since Write only emits it when
                    // true.
                    instance.playerHasPlayed = source.ReadBoolean();
                    continue;
                case 12:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isBossLevel = source.ReadBoolean();
                    continue;
                case 20:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.bestPlaythroughScore = source.ReadInt32();
                    continue;
                case 21:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle matches the Fixed32 encoding Write uses for field 21; reading it
                    // as a varint would misread the four bytes.
                    instance.bestPlaythroughTime = source.ReadSingle();
                    continue;
                case 22:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.bestPlaythroughOrbCount = source.ReadInt32();
                    continue;
                case 23:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.bestPlaythroughKanjiCount = source.ReadInt32();
                    continue;
                case 24:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.bestPlaythroughInLevelScore = source.ReadInt32();
                    continue;
                case 25:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.bestPlaythroughDeaths = source.ReadInt32();
                    continue;
                case 26:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The best grade is assigned only when the reader returns a non-null string;
                    // an absent field 26 leaves the existing value in place.
                    value = source.ReadString();
                    if(value != null)
                    {
                        instance.bestPlaythroughGrade = value;
                    }
                    continue;
                case 30:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.currentPlaythroughScore = source.ReadInt32();
                    continue;
                case 31:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 31 is the second float and also uses ReadSingle for its Fixed32
                    // encoding.
                    instance.currentPlaythroughTime = source.ReadSingle();
                    continue;
                case 32:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.currentPlaythroughOrbCount = source.ReadInt32();
                    continue;
                case 33:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.currentPlaythroughKanjiCount = source.ReadInt32();
                    continue;
                case 34:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.currentPlaythroughInLevelScore = source.ReadInt32();
                    continue;
                case 35:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.currentPlaythroughDeaths = source.ReadInt32();
                    continue;
                case 36:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 36 is the current grade and follows the same non-null rule as fields 1
                    // and 26.
                    value = source.ReadString();
                    if(value != null)
                    {
                        instance.currentPlaythroughGrade = value;
                    }
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::LevelData();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown numbers, including those in the 13 to 19 and 27 to 29 gaps, are
                    // discarded so their bytes do not corrupt later fields.
                    source.SkipField();
                    continue;
            }
        }
        // An empty level sub-message still yields a registered LevelData, which keeps the
        // ChapterData reader from ever adding null to its list.
        if(instance == null)
        {
            instance = new global::LevelData();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
