/*
 * Converts several user-profile values to and from protobuf-net streams: key bindings stored as
 * integers, a gamepad axis binding stored as a small message, two graphics quality settings and a
 * game mode. The enum writers emit field 1 as a varint holding a fixed integer for each member.
 * The enum readers read only that integer, because their caller has already read the field header.
 * The gamepad axis is written as two optional fields and read back by a loop that accepts fields
 * in any order and skips unknown ones. Numbers or members outside the fixed tables are passed to
 * protobuf-net's ThrowEnumException helpers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Turns the integer stored for a key binding back into a KeyCode through a fixed table of
	/// cases. Only numbers that have a case here can be loaded, so a key code that a writer can
	/// store also needs a case here.
	/// </summary>
	private static KeyCode Read(KeyCode value, ProtoReader reader)
	{
		KeyCode result = KeyCode.None;
		// Reads the value of the field whose header the caller has already consumed. For example,
		// a stored 97 selects the case that yields KeyCode.A.
		int num = reader.ReadInt32();
		switch (num)
		{
		// The starting value of None is returned for 0 only, because any number without a case
		// goes to the default branch.
		case 0:
			result = KeyCode.None;
			break;
		case 8:
			result = KeyCode.Backspace;
			break;
		case 9:
			result = KeyCode.Tab;
			break;
		case 12:
			result = KeyCode.Clear;
			break;
		case 13:
			result = KeyCode.Return;
			break;
		case 19:
			result = KeyCode.Pause;
			break;
		case 27:
			result = KeyCode.Escape;
			break;
		case 32:
			result = KeyCode.Space;
			break;
		case 33:
			result = KeyCode.Exclaim;
			break;
		case 34:
			result = KeyCode.DoubleQuote;
			break;
		case 35:
			result = KeyCode.Hash;
			break;
		case 36:
			result = KeyCode.Dollar;
			break;
		case 38:
			result = KeyCode.Ampersand;
			break;
		case 39:
			result = KeyCode.Quote;
			break;
		case 40:
			result = KeyCode.LeftParen;
			break;
		case 41:
			result = KeyCode.RightParen;
			break;
		case 42:
			result = KeyCode.Asterisk;
			break;
		case 43:
			result = KeyCode.Plus;
			break;
		case 44:
			result = KeyCode.Comma;
			break;
		case 45:
			result = KeyCode.Minus;
			break;
		case 46:
			result = KeyCode.Period;
			break;
		case 47:
			result = KeyCode.Slash;
			break;
		case 48:
			result = KeyCode.Alpha0;
			break;
		case 49:
			result = KeyCode.Alpha1;
			break;
		case 50:
			result = KeyCode.Alpha2;
			break;
		case 51:
			result = KeyCode.Alpha3;
			break;
		case 52:
			result = KeyCode.Alpha4;
			break;
		case 53:
			result = KeyCode.Alpha5;
			break;
		case 54:
			result = KeyCode.Alpha6;
			break;
		case 55:
			result = KeyCode.Alpha7;
			break;
		case 56:
			result = KeyCode.Alpha8;
			break;
		case 57:
			result = KeyCode.Alpha9;
			break;
		case 58:
			result = KeyCode.Colon;
			break;
		case 59:
			result = KeyCode.Semicolon;
			break;
		case 60:
			result = KeyCode.Less;
			break;
		case 61:
			result = KeyCode.Equals;
			break;
		case 62:
			result = KeyCode.Greater;
			break;
		case 63:
			result = KeyCode.Question;
			break;
		case 64:
			result = KeyCode.At;
			break;
		// There are no cases for 65 through 90, so a stored 65 reaches the default branch. Letters
		// are accepted only as 97 through 122.
		case 91:
			result = KeyCode.LeftBracket;
			break;
		case 92:
			result = KeyCode.Backslash;
			break;
		case 93:
			result = KeyCode.RightBracket;
			break;
		case 94:
			result = KeyCode.Caret;
			break;
		case 95:
			result = KeyCode.Underscore;
			break;
		case 96:
			result = KeyCode.BackQuote;
			break;
		case 97:
			result = KeyCode.A;
			break;
		case 98:
			result = KeyCode.B;
			break;
		case 99:
			result = KeyCode.C;
			break;
		case 100:
			result = KeyCode.D;
			break;
		case 101:
			result = KeyCode.E;
			break;
		case 102:
			result = KeyCode.F;
			break;
		case 103:
			result = KeyCode.G;
			break;
		case 104:
			result = KeyCode.H;
			break;
		case 105:
			result = KeyCode.I;
			break;
		case 106:
			result = KeyCode.J;
			break;
		case 107:
			result = KeyCode.K;
			break;
		case 108:
			result = KeyCode.L;
			break;
		case 109:
			result = KeyCode.M;
			break;
		case 110:
			result = KeyCode.N;
			break;
		case 111:
			result = KeyCode.O;
			break;
		case 112:
			result = KeyCode.P;
			break;
		case 113:
			result = KeyCode.Q;
			break;
		case 114:
			result = KeyCode.R;
			break;
		case 115:
			result = KeyCode.S;
			break;
		case 116:
			result = KeyCode.T;
			break;
		case 117:
			result = KeyCode.U;
			break;
		case 118:
			result = KeyCode.V;
			break;
		case 119:
			result = KeyCode.W;
			break;
		case 120:
			result = KeyCode.X;
			break;
		case 121:
			result = KeyCode.Y;
			break;
		case 122:
			result = KeyCode.Z;
			break;
		case 127:
			result = KeyCode.Delete;
			break;
		// The table jumps from 127 to 256, so any stored number from 128 to 255 has no case and is
		// rejected.
		case 256:
			result = KeyCode.Keypad0;
			break;
		case 257:
			result = KeyCode.Keypad1;
			break;
		case 258:
			result = KeyCode.Keypad2;
			break;
		case 259:
			result = KeyCode.Keypad3;
			break;
		case 260:
			result = KeyCode.Keypad4;
			break;
		case 261:
			result = KeyCode.Keypad5;
			break;
		case 262:
			result = KeyCode.Keypad6;
			break;
		case 263:
			result = KeyCode.Keypad7;
			break;
		case 264:
			result = KeyCode.Keypad8;
			break;
		case 265:
			result = KeyCode.Keypad9;
			break;
		case 266:
			result = KeyCode.KeypadPeriod;
			break;
		case 267:
			result = KeyCode.KeypadDivide;
			break;
		case 268:
			result = KeyCode.KeypadMultiply;
			break;
		case 269:
			result = KeyCode.KeypadMinus;
			break;
		case 270:
			result = KeyCode.KeypadPlus;
			break;
		case 271:
			result = KeyCode.KeypadEnter;
			break;
		case 272:
			result = KeyCode.KeypadEquals;
			break;
		case 273:
			result = KeyCode.UpArrow;
			break;
		case 274:
			result = KeyCode.DownArrow;
			break;
		case 275:
			result = KeyCode.RightArrow;
			break;
		case 276:
			result = KeyCode.LeftArrow;
			break;
		case 277:
			result = KeyCode.Insert;
			break;
		case 278:
			result = KeyCode.Home;
			break;
		case 279:
			result = KeyCode.End;
			break;
		case 280:
			result = KeyCode.PageUp;
			break;
		case 281:
			result = KeyCode.PageDown;
			break;
		case 282:
			result = KeyCode.F1;
			break;
		case 283:
			result = KeyCode.F2;
			break;
		case 284:
			result = KeyCode.F3;
			break;
		case 285:
			result = KeyCode.F4;
			break;
		case 286:
			result = KeyCode.F5;
			break;
		case 287:
			result = KeyCode.F6;
			break;
		case 288:
			result = KeyCode.F7;
			break;
		case 289:
			result = KeyCode.F8;
			break;
		case 290:
			result = KeyCode.F9;
			break;
		case 291:
			result = KeyCode.F10;
			break;
		case 292:
			result = KeyCode.F11;
			break;
		case 293:
			result = KeyCode.F12;
			break;
		case 294:
			result = KeyCode.F13;
			break;
		case 295:
			result = KeyCode.F14;
			break;
		case 296:
			result = KeyCode.F15;
			break;
		// 297 to 299 have no case and are rejected.
		case 300:
			result = KeyCode.Numlock;
			break;
		case 301:
			result = KeyCode.CapsLock;
			break;
		case 302:
			result = KeyCode.ScrollLock;
			break;
		case 303:
			result = KeyCode.RightShift;
			break;
		case 304:
			result = KeyCode.LeftShift;
			break;
		case 305:
			result = KeyCode.RightControl;
			break;
		case 306:
			result = KeyCode.LeftControl;
			break;
		case 307:
			result = KeyCode.RightAlt;
			break;
		case 308:
			result = KeyCode.LeftAlt;
			break;
		case 309:
			result = KeyCode.RightCommand;
			break;
		// 310 is LeftCommand, which LeftApple shares; 311 is LeftWindows, as the writer stores it.
		case 310:
			result = KeyCode.LeftCommand;
			break;
		case 311:
			result = KeyCode.LeftWindows;
			break;
		case 312:
			result = KeyCode.RightWindows;
			break;
		case 313:
			result = KeyCode.AltGr;
			break;
		// 314 has no case and is rejected.
		case 315:
			result = KeyCode.Help;
			break;
		case 316:
			result = KeyCode.Print;
			break;
		case 317:
			result = KeyCode.SysReq;
			break;
		case 318:
			result = KeyCode.Break;
			break;
		case 319:
			result = KeyCode.Menu;
			break;
		// 320 to 322 have no case; the numbers resume at 323 with the mouse buttons, which run
		// through 329.
		case 323:
			result = KeyCode.Mouse0;
			break;
		case 324:
			result = KeyCode.Mouse1;
			break;
		case 325:
			result = KeyCode.Mouse2;
			break;
		case 326:
			result = KeyCode.Mouse3;
			break;
		case 327:
			result = KeyCode.Mouse4;
			break;
		case 328:
			result = KeyCode.Mouse5;
			break;
		case 329:
			result = KeyCode.Mouse6;
			break;
		// Joystick buttons come in runs of twenty: 330 to 349 for JoystickButtonN, then joystick n
		// starts at 350 + 20 × (n − 1). For example, 375 − 370 = 5 gives Joystick2Button5, and the
		// last case, 429, is Joystick4Button19.
		case 330:
			result = KeyCode.JoystickButton0;
			break;
		case 331:
			result = KeyCode.JoystickButton1;
			break;
		case 332:
			result = KeyCode.JoystickButton2;
			break;
		case 333:
			result = KeyCode.JoystickButton3;
			break;
		case 334:
			result = KeyCode.JoystickButton4;
			break;
		case 335:
			result = KeyCode.JoystickButton5;
			break;
		case 336:
			result = KeyCode.JoystickButton6;
			break;
		case 337:
			result = KeyCode.JoystickButton7;
			break;
		case 338:
			result = KeyCode.JoystickButton8;
			break;
		case 339:
			result = KeyCode.JoystickButton9;
			break;
		case 340:
			result = KeyCode.JoystickButton10;
			break;
		case 341:
			result = KeyCode.JoystickButton11;
			break;
		case 342:
			result = KeyCode.JoystickButton12;
			break;
		case 343:
			result = KeyCode.JoystickButton13;
			break;
		case 344:
			result = KeyCode.JoystickButton14;
			break;
		case 345:
			result = KeyCode.JoystickButton15;
			break;
		case 346:
			result = KeyCode.JoystickButton16;
			break;
		case 347:
			result = KeyCode.JoystickButton17;
			break;
		case 348:
			result = KeyCode.JoystickButton18;
			break;
		case 349:
			result = KeyCode.JoystickButton19;
			break;
		case 350:
			result = KeyCode.Joystick1Button0;
			break;
		case 351:
			result = KeyCode.Joystick1Button1;
			break;
		case 352:
			result = KeyCode.Joystick1Button2;
			break;
		case 353:
			result = KeyCode.Joystick1Button3;
			break;
		case 354:
			result = KeyCode.Joystick1Button4;
			break;
		case 355:
			result = KeyCode.Joystick1Button5;
			break;
		case 356:
			result = KeyCode.Joystick1Button6;
			break;
		case 357:
			result = KeyCode.Joystick1Button7;
			break;
		case 358:
			result = KeyCode.Joystick1Button8;
			break;
		case 359:
			result = KeyCode.Joystick1Button9;
			break;
		case 360:
			result = KeyCode.Joystick1Button10;
			break;
		case 361:
			result = KeyCode.Joystick1Button11;
			break;
		case 362:
			result = KeyCode.Joystick1Button12;
			break;
		case 363:
			result = KeyCode.Joystick1Button13;
			break;
		case 364:
			result = KeyCode.Joystick1Button14;
			break;
		case 365:
			result = KeyCode.Joystick1Button15;
			break;
		case 366:
			result = KeyCode.Joystick1Button16;
			break;
		case 367:
			result = KeyCode.Joystick1Button17;
			break;
		case 368:
			result = KeyCode.Joystick1Button18;
			break;
		case 369:
			result = KeyCode.Joystick1Button19;
			break;
		case 370:
			result = KeyCode.Joystick2Button0;
			break;
		case 371:
			result = KeyCode.Joystick2Button1;
			break;
		case 372:
			result = KeyCode.Joystick2Button2;
			break;
		case 373:
			result = KeyCode.Joystick2Button3;
			break;
		case 374:
			result = KeyCode.Joystick2Button4;
			break;
		case 375:
			result = KeyCode.Joystick2Button5;
			break;
		case 376:
			result = KeyCode.Joystick2Button6;
			break;
		case 377:
			result = KeyCode.Joystick2Button7;
			break;
		case 378:
			result = KeyCode.Joystick2Button8;
			break;
		case 379:
			result = KeyCode.Joystick2Button9;
			break;
		case 380:
			result = KeyCode.Joystick2Button10;
			break;
		case 381:
			result = KeyCode.Joystick2Button11;
			break;
		case 382:
			result = KeyCode.Joystick2Button12;
			break;
		case 383:
			result = KeyCode.Joystick2Button13;
			break;
		case 384:
			result = KeyCode.Joystick2Button14;
			break;
		case 385:
			result = KeyCode.Joystick2Button15;
			break;
		case 386:
			result = KeyCode.Joystick2Button16;
			break;
		case 387:
			result = KeyCode.Joystick2Button17;
			break;
		case 388:
			result = KeyCode.Joystick2Button18;
			break;
		case 389:
			result = KeyCode.Joystick2Button19;
			break;
		case 390:
			result = KeyCode.Joystick3Button0;
			break;
		case 391:
			result = KeyCode.Joystick3Button1;
			break;
		case 392:
			result = KeyCode.Joystick3Button2;
			break;
		case 393:
			result = KeyCode.Joystick3Button3;
			break;
		case 394:
			result = KeyCode.Joystick3Button4;
			break;
		case 395:
			result = KeyCode.Joystick3Button5;
			break;
		case 396:
			result = KeyCode.Joystick3Button6;
			break;
		case 397:
			result = KeyCode.Joystick3Button7;
			break;
		case 398:
			result = KeyCode.Joystick3Button8;
			break;
		case 399:
			result = KeyCode.Joystick3Button9;
			break;
		case 400:
			result = KeyCode.Joystick3Button10;
			break;
		case 401:
			result = KeyCode.Joystick3Button11;
			break;
		case 402:
			result = KeyCode.Joystick3Button12;
			break;
		case 403:
			result = KeyCode.Joystick3Button13;
			break;
		case 404:
			result = KeyCode.Joystick3Button14;
			break;
		case 405:
			result = KeyCode.Joystick3Button15;
			break;
		case 406:
			result = KeyCode.Joystick3Button16;
			break;
		case 407:
			result = KeyCode.Joystick3Button17;
			break;
		case 408:
			result = KeyCode.Joystick3Button18;
			break;
		case 409:
			result = KeyCode.Joystick3Button19;
			break;
		case 410:
			result = KeyCode.Joystick4Button0;
			break;
		case 411:
			result = KeyCode.Joystick4Button1;
			break;
		case 412:
			result = KeyCode.Joystick4Button2;
			break;
		case 413:
			result = KeyCode.Joystick4Button3;
			break;
		case 414:
			result = KeyCode.Joystick4Button4;
			break;
		case 415:
			result = KeyCode.Joystick4Button5;
			break;
		case 416:
			result = KeyCode.Joystick4Button6;
			break;
		case 417:
			result = KeyCode.Joystick4Button7;
			break;
		case 418:
			result = KeyCode.Joystick4Button8;
			break;
		case 419:
			result = KeyCode.Joystick4Button9;
			break;
		case 420:
			result = KeyCode.Joystick4Button10;
			break;
		case 421:
			result = KeyCode.Joystick4Button11;
			break;
		case 422:
			result = KeyCode.Joystick4Button12;
			break;
		case 423:
			result = KeyCode.Joystick4Button13;
			break;
		case 424:
			result = KeyCode.Joystick4Button14;
			break;
		case 425:
			result = KeyCode.Joystick4Button15;
			break;
		case 426:
			result = KeyCode.Joystick4Button16;
			break;
		case 427:
			result = KeyCode.Joystick4Button17;
			break;
		case 428:
			result = KeyCode.Joystick4Button18;
			break;
		case 429:
			result = KeyCode.Joystick4Button19;
			break;
		// Negative numbers, numbers above 429 and the gaps in the table all land here.
		// ThrowEnumException in protobuf-net raises a ProtoException, so no KeyCode is returned
		// for them.
		default:
			reader.ThrowEnumException(typeof(KeyCode), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes a gamepad axis binding as at most two fields. Field 1 holds the axis name as a
	/// length-delimited string, and field 2 holds the sign as a varint.
	/// </summary>
	private static void Write(UserProfile.GamepadAxis value, ProtoWriter writer)
	{
		// The exact-type test means an instance of a derived type is rejected instead of being
		// written with only these two fields.
		if (value.GetType() != typeof(UserProfile.GamepadAxis))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(UserProfile.GamepadAxis), value.GetType());
		}
		string axisName = value.axisName;
		// A null name writes no field at all. The reader then leaves axisName at whatever the new
		// or existing object already holds.
		if (axisName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(axisName, writer);
		}
		int sign = value.sign;
		// A zero sign is omitted, so it reads back as the object's default. A negative sign is
		// written with WriteInt32, which in protobuf takes a ten-byte varint; for example, −1
		// becomes ten bytes after the one-byte tag.
		if (sign != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sign, writer);
		}
	}

	/// <summary>
	/// Reads a gamepad axis message. When value is non-null, the fields found in the stream are
	/// merged into that object; otherwise a new object is made when it is first needed.
	/// </summary>
	private static UserProfile.GamepadAxis Read(UserProfile.GamepadAxis value, ProtoReader reader)
	{
		for (;;)
		{
			// ReadFieldHeader returns the next field number. A value of zero or less marks the end
			// of this message, which ends the loop.
			int num = reader.ReadFieldHeader();
			if (num <= 0)
			{
				break;
			}
			switch (num)
			{
			case 1:
			{
				// The object is created and registered with NoteObject before its fields are read,
				// so protobuf-net's reference tracking records this instance at this point in the
				// stream.
				if (value == null)
				{
					value = new UserProfile.GamepadAxis();
					ProtoReader.NoteObject(value, reader);
				}
				string axisName = reader.ReadString();
				// Only a non-null string replaces axisName, so an existing name is kept otherwise.
				if (axisName != null)
				{
					value.axisName = axisName;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					value = new UserProfile.GamepadAxis();
					ProtoReader.NoteObject(value, reader);
				}
				// If field 2 appears more than once, each read overwrites the last one, so the
				// final occurrence wins.
				value.sign = reader.ReadInt32();
				break;
			}
			default:
				{
					if (value == null)
					{
						value = new UserProfile.GamepadAxis();
						ProtoReader.NoteObject(value, reader);
					}
					// Field numbers other than 1 and 2 are skipped rather than treated as errors,
					// so data with extra fields still loads both known ones.
					reader.SkipField();
					break;
				}
			}
		}
		// An empty message still produces a fresh, registered object, so this method never returns
		// null.
		if (value == null)
		{
			value = new UserProfile.GamepadAxis();
			ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes SSAOQuality as field 1 with the numbers 0 to 3. These must stay in step with the
	/// table in the matching Read below, or saved settings will load as a different level or fail
	/// to load.
	/// </summary>
	private static void Write(SSAOQuality value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case SSAOQuality.Disabled:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case SSAOQuality.Mobile:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case SSAOQuality.Medium:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case SSAOQuality.High:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			// Any value that is not one of the four named members, such as an integer cast to the
			// enum, is passed to ThrowEnumException instead of being written.
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Reverses the SSAOQuality writer: it reads only the value, since the caller has consumed the
	/// header. For example, 2 becomes Medium.
	/// </summary>
	private static SSAOQuality Read(SSAOQuality value, ProtoReader reader)
	{
		SSAOQuality result = SSAOQuality.Disabled;
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = SSAOQuality.Disabled;
			break;
		case 1:
			result = SSAOQuality.Mobile;
			break;
		case 2:
			result = SSAOQuality.Medium;
			break;
		case 3:
			result = SSAOQuality.High;
			break;
		default:
			// Any stored number other than 0 to 3 raises an error through the reader, so it never
			// silently becomes Disabled.
			reader.ThrowEnumException(typeof(SSAOQuality), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes ShadowQuality as field 1, mapping Disable, Hard, SoftSimple and SoftBlur to 0 through
	/// 3. This table must match the ShadowQuality reader below.
	/// </summary>
	private static void Write(ShadowQuality value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case ShadowQuality.Disable:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case ShadowQuality.Hard:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case ShadowQuality.SoftSimple:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case ShadowQuality.SoftBlur:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			// A value outside the four listed members is rejected here instead of being written.
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}

	/// <summary>
	/// Maps 0 to 3 back to ShadowQuality after the caller has read the header. For example, 3
	/// becomes SoftBlur.
	/// </summary>
	private static ShadowQuality Read(ShadowQuality value, ProtoReader reader)
	{
		ShadowQuality result = ShadowQuality.Disable;
		int num = reader.ReadInt32();
		switch (num)
		{
		case 0:
			result = ShadowQuality.Disable;
			break;
		case 1:
			result = ShadowQuality.Hard;
			break;
		case 2:
			result = ShadowQuality.SoftSimple;
			break;
		case 3:
			result = ShadowQuality.SoftBlur;
			break;
		default:
			// Numbers other than 0 to 3 raise an error through the reader.
			reader.ThrowEnumException(typeof(ShadowQuality), num);
			break;
		}
		return result;
	}

	/// <summary>
	/// Writes the game mode as field 1, mapping Story, Challenge, Multiplayer and Tutorial to 0
	/// through 3. A reader of this field must use the same numbers for the modes to load back
	/// unchanged.
	/// </summary>
	private static void Write(GeneralEnums.GameMode value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (value)
		{
		case GeneralEnums.GameMode.Story:
			ProtoWriter.WriteInt32(0, writer);
			break;
		case GeneralEnums.GameMode.Challenge:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case GeneralEnums.GameMode.Multiplayer:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case GeneralEnums.GameMode.Tutorial:
			ProtoWriter.WriteInt32(3, writer);
			break;
		default:
			// Any other GameMode value, such as an integer cast to the enum, is rejected through
			// ThrowEnumException.
			ProtoWriter.ThrowEnumException(writer, value);
			break;
		}
	}
}
