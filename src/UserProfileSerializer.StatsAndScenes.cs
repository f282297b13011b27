/*
 * Turns player statistics and scene/chapter layout objects into protobuf-net wire data and back,
 * with a static Write and Read overload for each type, and the overloads are chosen by the
 * parameter's static type. Each Write first rejects instances whose runtime type is a subclass. It
 * then emits only the members that differ from their defaults, each under a fixed field number and
 * wire type. Each Read loops over field headers until the end of the current message and
 * dispatches on the field number. It creates the target object on the first header (or after the
 * loop if there were none) and registers it with NoteObject, and it skips any number it does not
 * know. Nested LevelData and ChapterData values are written and read through the matching
 * overloads, bracketed by StartSubItem/EndSubItem so that each one becomes a length-delimited
 * sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class UserProfileSerializer : TypeModel
{
    /// <summary>
    /// ConstValues has no serialized members, so an instance is written as an empty message once
    /// its runtime type has been checked.
    /// </summary>
    private static void Write(ConstValues obj, ProtoWriter dest)
    {
        // The exact-type comparison throws for derived types, because only the declared type's
        // layout is known here; a null obj already fails at GetType, so callers must pass a
        // non-null instance.
        if (obj.GetType() != typeof(ConstValues))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ConstValues), obj.GetType());
        }
    }
    /// <summary>
    /// Every field in the incoming message is skipped, so the result carries only what the
    /// ConstValues constructor sets; a non-null obj passed in is returned as is.
    /// </summary>
    private static ConstValues Read(ConstValues obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader yields 0 at the end of the message, which ends the loop.
        while ((field = source.ReadFieldHeader()) > 0) {
            // The instance is created lazily and handed to NoteObject immediately after
            // construction, before any further data is consumed.
            if (obj == null) { obj = new ConstValues(); ProtoReader.NoteObject(obj, source); }
            source.SkipField();
        }
        // This covers an empty message, where the loop body never ran; without it the method would
        // return null.
        if (obj == null) { obj = new ConstValues(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Field numbers 1 to 10 carry the ten string sets and 19 to 28 carry the ten integer counters;
    /// numbers 11 to 18 are not written by this method.
    /// </summary>
    private static void Write(LocalPlayerStats obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(LocalPlayerStats))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LocalPlayerStats), obj.GetType());
        }
        // One local is reused for every set; each set is read once and written element by element.
        HashSet<string> tmp;
        tmp = obj.uniqueKanjies;
        // A null set writes nothing, and so does an empty one. The wire therefore cannot tell them
        // apart, and on read the target member keeps whatever value it already had.
        if (tmp != null)
        {
            // Each element gets its own header, so the strings are not packed. Their order follows
            // HashSet enumeration, which is harmless because the reader adds them back into a set.
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.levelsUnderParTime;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.levelsWithoutHit;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.levelsAllEnemiesKilled;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.levelsNoEnemiesKilled;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.levelsWithSGrade;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.hardCoreLevels;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.masterClassLevels;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.challengeLevels;
        if (tmp != null)
        {
            foreach(string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        tmp = obj.killedEnemyTypes;
        if (tmp != null)
        {
            foreach (string item in tmp)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(item, dest);
            }
        }
        // Counters are written only when non-zero, so a zero is absent from the output and leaves
        // the target's current value in place on read. A negative value such as -1 encodes as a
        // ten-byte varint, because int32 varints are sign-extended to 64 bits.
        if (obj.orbCounts != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.orbCounts, dest);
        }
        if (obj.numOfEvades != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfEvades, dest);
        }
        if (obj.numOfKills != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfKills, dest);
        }
        if (obj.numOfStealthKills != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfStealthKills, dest);
        }
        if (obj.numOfShurikenKills != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfShurikenKills, dest);
        }
        if (obj.numOfJumps != 0)
        {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfJumps, dest);
        }
        if (obj.numOfDeath != 0)
        {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfDeath, dest);
        }
        if (obj.numOfHornerKilled != 0)
        {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.numOfHornerKilled, dest);
        }
        if (obj.stickyBombKills != 0)
        {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.stickyBombKills, dest);
        }
        if (obj.levelShared != 0)
        {
            ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.levelShared, dest);
        }
    }
    /// <summary>
    /// Merges into obj when one is supplied; otherwise it builds a new instance the first time it
    /// meets a header, so both existing sets and counters can be overwritten or extended.
    /// </summary>
    private static LocalPlayerStats Read(LocalPlayerStats obj, ProtoReader source)
    {
        int field;
        // Each case handles one field number, and any number not listed falls to the default
        // branch.
        while ((field = source.ReadFieldHeader()) > 0) switch (field) {
            case 1:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                // Reusing the existing set means reading into a populated object adds to it rather
                // than replacing it; HashSet.Add ignores duplicates, so an existing {"a"} plus
                // streamed "a","b" ends as {"a","b"}.
                HashSet<string> tmp = obj.uniqueKanjies;
                var oldTmp = tmp;
                if (tmp is null) tmp = new HashSet<string>();
                // The number of the header just read is stored so that the repeat loop below looks
                // only for further entries of this same field.
                field = source.FieldNumber;
                // A do-while is used because the first header has already been consumed.
                // TryReadFieldHeader advances only when the next header has the same number, and
                // otherwise leaves that header for the outer ReadFieldHeader.
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                // The member is assigned only when a new set had to be created, so an existing set
                // keeps its identity for any other holders of the reference.
                if (oldTmp != tmp)
                    obj.uniqueKanjies = tmp;
            }
                break;

            case 2:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                // Same merge pattern as field 1; declaring oldTmp before tmp here changes nothing,
                // since both start as the same reference.
                HashSet<string> oldTmp = obj.levelsUnderParTime;
                HashSet<string> tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.levelsUnderParTime = tmp;
            }
                break;

            case 3:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var oldTmp = obj.levelsWithoutHit;
                var tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.levelsWithoutHit = tmp;
            }
                break;

            case 4:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var oldTmp = obj.levelsAllEnemiesKilled;
                var tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.levelsAllEnemiesKilled = tmp;
            }
                break;

            case 5:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var tmp = obj.levelsNoEnemiesKilled;
                var oldTmp = tmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.levelsNoEnemiesKilled = tmp;
            }
                break;

            case 6:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var oldTmp = obj.levelsWithSGrade;
                var tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.levelsWithSGrade = tmp;
            }
                break;

            case 7:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var tmp = obj.hardCoreLevels;
                var oldTmp = tmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.hardCoreLevels = tmp;
            }
                break;

            case 8:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                var oldTmp = obj.masterClassLevels;
                var tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.masterClassLevels = tmp;
            }
                break;

            case 9:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                HashSet<string> tmp = obj.challengeLevels;
                HashSet<string> oldTmp = tmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.challengeLevels = tmp;
            }
                break;

            case 10:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                // Last set in the sequence, following the identical append-and-assign-if-new
                // pattern.
                var oldTmp = obj.killedEnemyTypes;
                var tmp = oldTmp;
                if (tmp is null) tmp = new HashSet<string>();
                field = source.FieldNumber;
                do {
                    tmp.Add(source.ReadString());
                } while (source.TryReadFieldHeader(field));

                if (oldTmp != tmp)
                    obj.killedEnemyTypes = tmp;
            }
                break;

            // Scalar counters are simply overwritten, so if a number appears twice in the stream
            // the later value wins.
            case 19:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                // The break sits inside the case block and ends the switch for this header, just
                // as the break after the set blocks does.
                obj.orbCounts = source.ReadInt32(); break;
            }

            case 20:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfEvades = source.ReadInt32(); break;
            }

            case 21:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfKills = source.ReadInt32(); break;
            }

            case 22:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfStealthKills = source.ReadInt32(); break;
            }

            case 23:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfShurikenKills = source.ReadInt32(); break;
            }

            case 24:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfJumps = source.ReadInt32(); break;
            }

            case 25:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfDeath = source.ReadInt32(); break;
            }

            case 26:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.numOfHornerKilled = source.ReadInt32(); break;
            }

            case 27:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.stickyBombKills = source.ReadInt32(); break;
            }

            case 28:
            {
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                
                obj.levelShared = source.ReadInt32(); break;
            }

            // Unknown numbers, including 11 through 18, still create the instance and are then
            // skipped whole, so data carrying extra fields still loads.
            default:
                if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
                source.SkipField();
                break;
        }
        // With no headers at all, the result is a fresh instance holding only constructor
        // defaults.
        if (obj == null) { obj = new LocalPlayerStats(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes chaptersCount as field 1, five single LevelData sub-messages as fields 2 to 6, the
    /// chapter list as repeated field 7, and three LevelData lists as repeated fields 8 to 10.
    /// </summary>
    private static void Write(ScenesData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ScenesData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ScenesData), obj.GetType());
        }
        if (obj.chaptersCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.chaptersCount, dest);
        }
        // One LevelData local is reused for the five singular scene members; a null member
        // produces no field.
        LevelData tmp = obj.MainGameManagerLevel;
        if (tmp != null)
        {
            // WireType.String means length-delimited, which is also the encoding for nested
            // messages. The token from StartSubItem must be passed back to EndSubItem after the
            // nested Write, so that the length prefix covers exactly the nested bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        tmp = obj.MainMenuLevel;
        if (tmp != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        tmp = obj.TutorialLevel;
        if (tmp != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        tmp = obj.LevelEditor;
        if (tmp != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        tmp = obj.CutscenePlayer;
        if (tmp != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        List<ChapterData> chapters = obj.Chapters;
        if (chapters != null)
        {
            // Each chapter becomes its own field-7 entry; elements go to Write(ChapterData), which
            // calls GetType on them, so the list must not contain null.
            foreach (ChapterData chapter in chapters)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(chapter, dest);
                Write(chapter, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
        }
        // The list local is reused for the three LevelData lists; the differing token names are
        // only local to each loop.
        List<LevelData> list = obj.RaceLevels;
        if (list != null)
        {
            foreach (LevelData level in list)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken token3 = ProtoWriter.StartSubItem(level, dest);
                Write(level, dest);
                ProtoWriter.EndSubItem(token3, dest);
            }
        }
        list = obj.DeathMatchLevels;
        if (list != null)
        {
            foreach (LevelData level in list)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token5 = ProtoWriter.StartSubItem(level, dest);
                Write(level, dest);
                ProtoWriter.EndSubItem(token5, dest);
            }
        }
        list = obj.ChallengeLevels;
        if (list != null)
        {
            foreach (LevelData level in list)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token6 = ProtoWriter.StartSubItem(level, dest);
                Write(level, dest);
                ProtoWriter.EndSubItem(token6, dest);
            }
        }
    }
    /// <summary>
    /// Merges into a supplied obj: singular sub-messages are read into their existing instances,
    /// and lists are appended to.
    /// </summary>
    private static ScenesData Read(ScenesData obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        obj.chaptersCount = source.ReadInt32(); break;
                    }
                case 2:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        // The current value is passed in so that its Read can merge into it; if
                        // field 2 occurs twice, the second occurrence merges into the object built
                        // by the first.
                        var tmp = obj.MainGameManagerLevel;
                        // StartSubItem confines the nested Read to this sub-message's bytes, and
                        // EndSubItem returns the reader to the enclosing message, so the two must
                        // stay paired around the call.
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        var result = Read(tmp, source);
                        ProtoReader.EndSubItem(token1, source);

                        // Assigning only a non-null result keeps an existing value from being
                        // cleared, while it still stores an instance created when the member was
                        // null.
                        if (result != null) obj.MainGameManagerLevel = result;
                        break;
                    }
                case 3:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.MainMenuLevel;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        var result = Read(tmp, source);
                        ProtoReader.EndSubItem(token2, source);

                        if (result != null) obj.MainMenuLevel = result;
                        break;
                    }
                case 4:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.TutorialLevel;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        var result = Read(tmp, source);
                        ProtoReader.EndSubItem(token3, source);

                        if (result != null) obj.TutorialLevel = result;
                        break;
                    }
                case 5:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.LevelEditor;
                        SubItemToken token4 = ProtoReader.StartSubItem(source);
                        var result = Read(tmp, source);
                        ProtoReader.EndSubItem(token4, source);

                        if (result != null) obj.LevelEditor = result;
                        break;
                    }
                case 6:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.CutscenePlayer;
                        SubItemToken token5 = ProtoReader.StartSubItem(source);
                        var result = Read(tmp, source);
                        ProtoReader.EndSubItem(token5, source);

                        if (result != null) obj.CutscenePlayer = result;
                        break;
                    }
                case 7:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        // Unlike the string sets, lists keep order and duplicates; reading three
                        // chapters into an object that already holds two leaves five.
                        var tmp = obj.Chapters;
                        var oldTmp = tmp;
                        if (tmp is null) tmp = new List<ChapterData>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token6 = ProtoReader.StartSubItem(source);
                            // Each element is read starting from null, so every entry is a new
                            // ChapterData and existing list items are never merged into.
                            var result = Read((ChapterData)null, source);
                            ProtoReader.EndSubItem(token6, source);
                            // The result is added without a null check, in stream order.
                            tmp.Add(result);
                        } while (source.TryReadFieldHeader(field));

                        if (oldTmp != tmp)
                            obj.Chapters = tmp;
                        break;
                    }
                case 8:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        // Same append pattern as field 7, for LevelData elements under field
                        // number 8.
                        var tmp = obj.RaceLevels;
                        var oldTmp = tmp;
                        if (tmp is null) tmp = new List<LevelData>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token8 = ProtoReader.StartSubItem(source);
                            var result = Read((LevelData)null, source);
                            ProtoReader.EndSubItem(token8, source);
                            tmp.Add(result);
                        } while (source.TryReadFieldHeader(field));

                        if (oldTmp != tmp)
                            obj.RaceLevels = tmp;
                        break;
                    }
                case 9:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        var tmp = obj.DeathMatchLevels;
                        var oldTmp = tmp;
                        if (tmp is null) tmp = new List<LevelData>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token9 = ProtoReader.StartSubItem(source);
                            var result = Read((LevelData)null, source);
                            ProtoReader.EndSubItem(token9, source);
                            tmp.Add(result);
                        } while (source.TryReadFieldHeader(field));

                        if (oldTmp != tmp)
                            obj.DeathMatchLevels = tmp;
                        break;
                    }
                case 10:
                    {
                        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                        // Same append pattern for field 10. Here ChallengeLevels is a LevelData
                        // list, separate from the string set read as field 9 of LocalPlayerStats.
                        var tmp = obj.ChallengeLevels;
                        var oldTmp = tmp;
                        if (tmp is null) tmp = new List<LevelData>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken token10 = ProtoReader.StartSubItem(source);
                            var result = Read((LevelData)null, source);
                            ProtoReader.EndSubItem(token10, source);
                            tmp.Add(result);
                        } while (source.TryReadFieldHeader(field));

                        if (oldTmp != tmp)
                            obj.ChallengeLevels = tmp;
                        break;
                    }
                // Unrecognized numbers are skipped after the instance exists, so a message with
                // only unknown fields still yields a non-null ScenesData.
                default:
                    if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        // An empty sub-message or stream still produces an instance rather than null.
        if (obj == null) { obj = new ScenesData(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes the name as field 1, the number as field 2, the lock flag as field 3 and the levels
    /// as repeated field 10; numbers 4 to 9 are not written here.
    /// </summary>
    private static void Write(ChapterData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ChapterData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ChapterData), obj.GetType());
        }
        // Only null is omitted; an empty string is non-null, so it is written as a zero-length
        // field and can be told apart from null on the wire.
        if (obj.chapterName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(obj.chapterName, dest);
        }
        // A chapterNumber of 0 is omitted, following the same default-skipping rule as the
        // counters above.
        if (obj.chapterNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(obj.chapterNumber, dest);
        }
        // The flag is written even when false, unlike the integer fields, so a reader always
        // receives an explicit value for field 3, at a cost of two bytes.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(obj.mIsLock, dest);
        // Each level is a separate field-10 sub-message; a null list writes nothing, and elements
        // must be non-null for the same GetType reason as above.
        List<LevelData> lst = obj.chapterLevels;
        if (lst != null)
        {
            foreach (LevelData level in lst)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(level, dest);
                Write(level, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
