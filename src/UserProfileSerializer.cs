using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Takes no setup.
	/// </summary>
	public UserProfileSerializer()
	{
	}

	/// <summary>
	/// Writes each member under its own field, 1 to 8 in declaration order, as a length-prefixed
	/// sub-item holding what that member's type writes when saved alone. A null member writes
	/// nothing, each list entry is its own sub-item under the list's field, and the three enum
	/// members are always written.
	/// </summary>
	private static void Write(UserProfile obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(UserProfile))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(UserProfile), obj.GetType());
		}
		if (obj.constValues != null) WriteSubItem(1, obj.constValues, dest, Write);
		if (obj.playerStats != null) WriteSubItem(2, obj.playerStats, dest, Write);
		if (obj.scenesData != null) WriteSubItem(3, obj.scenesData, dest, Write);
		if (obj.keyBindings != null)
		{
			foreach (KeyCode key in obj.keyBindings) WriteSubItem(4, key, dest, Write);
		}
		if (obj.gamepadAxes != null)
		{
			foreach (UserProfile.GamepadAxis axis in obj.gamepadAxes) WriteSubItem(5, axis, dest, Write);
		}
		WriteSubItem(6, obj.ssaoQuality, dest, Write);
		WriteSubItem(7, obj.shadowQuality, dest, Write);
		WriteSubItem(8, obj.gameMode, dest, Write);
	}

	/// <summary>
	/// Mirrors the UserProfile writer. Fields may come in any order, unknown ones are skipped, list
	/// entries are appended to a list that is already there, and empty input still yields an
	/// instance.
	/// </summary>
	private static UserProfile Read(UserProfile obj, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (obj == null) { obj = new UserProfile(); ProtoReader.NoteObject(obj, source); }
			switch (field)
			{
				case 1: obj.constValues = ReadSubItem(obj.constValues, source, Read); break;
				case 2: obj.playerStats = ReadSubItem(obj.playerStats, source, Read); break;
				case 3: obj.scenesData = ReadSubItem(obj.scenesData, source, Read); break;
				case 4:
					if (obj.keyBindings == null) obj.keyBindings = new List<KeyCode>();
					obj.keyBindings.Add(ReadEnumSubItem(KeyCode.None, source, Read));
					break;
				case 5:
					if (obj.gamepadAxes == null) obj.gamepadAxes = new List<UserProfile.GamepadAxis>();
					obj.gamepadAxes.Add(ReadSubItem((UserProfile.GamepadAxis)null, source, Read));
					break;
				case 6: obj.ssaoQuality = ReadEnumSubItem(obj.ssaoQuality, source, Read); break;
				case 7: obj.shadowQuality = ReadEnumSubItem(obj.shadowQuality, source, Read); break;
				case 8: obj.gameMode = ReadEnumSubItem(obj.gameMode, source, Read); break;
				default: source.SkipField(); break;
			}
		}
		if (obj == null) { obj = new UserProfile(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes one member as a length-prefixed sub-item under the given field, keeping StartSubItem
	/// and EndSubItem paired.
	/// </summary>
	private static void WriteSubItem<T>(int field, T value, ProtoWriter dest, Action<T, ProtoWriter> write)
	{
		ProtoWriter.WriteFieldHeader(field, WireType.String, dest);
		SubItemToken token = ProtoWriter.StartSubItem(value, dest);
		write(value, dest);
		ProtoWriter.EndSubItem(token, dest);
	}

	/// <summary>
	/// Reads one message sub-item into the value passed in, bounded by the sub-item's length.
	/// </summary>
	private static T ReadSubItem<T>(T value, ProtoReader source, Func<T, ProtoReader, T> read)
	{
		SubItemToken token = ProtoReader.StartSubItem(source);
		value = read(value, source);
		ProtoReader.EndSubItem(token, source);
		return value;
	}

	/// <summary>
	/// Reads one enum sub-item: its field 1 goes through that enum's own Read, any other field is
	/// skipped.
	/// </summary>
	private static T ReadEnumSubItem<T>(T value, ProtoReader source, Func<T, ProtoReader, T> read)
	{
		SubItemToken token = ProtoReader.StartSubItem(source);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			if (field == 1) value = read(value, source);
			else source.SkipField();
		}
		ProtoReader.EndSubItem(token, source);
		return value;
	}
}
