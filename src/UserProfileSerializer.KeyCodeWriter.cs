/*
 * Encodes a Unity KeyCode as protobuf field 1 with varint wire type, as one member of the
 * UserProfileSerializer TypeModel. The static method first writes the field header. It then runs a
 * fixed chain of equality tests. Each match writes one integer and returns at once. A value that
 * no branch matches reaches ThrowEnumException instead of being written. No state is kept between
 * calls, so the only contract is that the ProtoWriter is ready to accept a field. The integers are
 * listed by hand in the branches, so the encoding of one key can change without affecting any
 * other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public sealed partial class UserProfileSerializer : TypeModel
{
	/// <summary>
	/// Writes exactly one field for the key: the header plus a varint, or the header followed by
	/// the enum exception. The result comes from a linear search of 241 if-branches, tested top to
	/// bottom. KeyCode.Z is the 113th test, and Joystick4Button19 passes 240 failed comparisons
	/// before it matches. Editing the chain changes the numbers stored in existing profiles. Any
	/// branch added or renumbered has to agree with whatever reads field 1 back.
	/// </summary>
	private static void Write(KeyCode pValue, ProtoWriter dest)
	{
		// The header goes out before the value is known to be valid, because every branch depends
		// on it and none repeats it. For field 1 with wire type Variant, the protobuf tag is (1 <<
		// 3) | 0, which is the single byte 0x08. This byte is already in the output even when the
		// method ends in the exception at the bottom.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// KeyCode.None is stored as 0, the smallest number this method emits. A reader that sees 0
		// in field 1 gets None back, provided its mapping mirrors this one.
		if (pValue == KeyCode.None)
		{
			ProtoWriter.WriteInt32(0, dest);
			return;
		}
		// The control-style keys Backspace through Space take small numbers below 128: 8, 127, 9,
		// 12, 13, 19, 27 and 32. Each of these encodes as a single varint byte after the header,
		// so the whole field takes two bytes.
		if (pValue == KeyCode.Backspace)
		{
			ProtoWriter.WriteInt32(8, dest);
			return;
		}
		if (pValue == KeyCode.Delete)
		{
			ProtoWriter.WriteInt32(127, dest);
			return;
		}
		if (pValue == KeyCode.Tab)
		{
			ProtoWriter.WriteInt32(9, dest);
			return;
		}
		if (pValue == KeyCode.Clear)
		{
			ProtoWriter.WriteInt32(12, dest);
			return;
		}
		if (pValue == KeyCode.Return)
		{
			ProtoWriter.WriteInt32(13, dest);
			return;
		}
		if (pValue == KeyCode.Pause)
		{
			ProtoWriter.WriteInt32(19, dest);
			return;
		}
		if (pValue == KeyCode.Escape)
		{
			ProtoWriter.WriteInt32(27, dest);
			return;
		}
		if (pValue == KeyCode.Space)
		{
			ProtoWriter.WriteInt32(32, dest);
			return;
		}
		// The keypad keys form one contiguous run from 256 to 272. Keypad0 to Keypad9 take 256 +
		// digit, and KeypadPeriod through KeypadEquals continue at 266 to 272. For example,
		// Keypad7 writes 263. Every value from here on is 128 or more, so its varint needs two
		// bytes.
		if (pValue == KeyCode.Keypad0)
		{
			ProtoWriter.WriteInt32(256, dest);
			return;
		}
		if (pValue == KeyCode.Keypad1)
		{
			ProtoWriter.WriteInt32(257, dest);
			return;
		}
		if (pValue == KeyCode.Keypad2)
		{
			ProtoWriter.WriteInt32(258, dest);
			return;
		}
		if (pValue == KeyCode.Keypad3)
		{
			ProtoWriter.WriteInt32(259, dest);
			return;
		}
		if (pValue == KeyCode.Keypad4)
		{
			ProtoWriter.WriteInt32(260, dest);
			return;
		}
		if (pValue == KeyCode.Keypad5)
		{
			ProtoWriter.WriteInt32(261, dest);
			return;
		}
		if (pValue == KeyCode.Keypad6)
		{
			ProtoWriter.WriteInt32(262, dest);
			return;
		}
		if (pValue == KeyCode.Keypad7)
		{
			ProtoWriter.WriteInt32(263, dest);
			return;
		}
		if (pValue == KeyCode.Keypad8)
		{
			ProtoWriter.WriteInt32(264, dest);
			return;
		}
		if (pValue == KeyCode.Keypad9)
		{
			ProtoWriter.WriteInt32(265, dest);
			return;
		}
		if (pValue == KeyCode.KeypadPeriod)
		{
			ProtoWriter.WriteInt32(266, dest);
			return;
		}
		if (pValue == KeyCode.KeypadDivide)
		{
			ProtoWriter.WriteInt32(267, dest);
			return;
		}
		if (pValue == KeyCode.KeypadMultiply)
		{
			ProtoWriter.WriteInt32(268, dest);
			return;
		}
		if (pValue == KeyCode.KeypadMinus)
		{
			ProtoWriter.WriteInt32(269, dest);
			return;
		}
		if (pValue == KeyCode.KeypadPlus)
		{
			ProtoWriter.WriteInt32(270, dest);
			return;
		}
		if (pValue == KeyCode.KeypadEnter)
		{
			ProtoWriter.WriteInt32(271, dest);
			return;
		}
		if (pValue == KeyCode.KeypadEquals)
		{
			ProtoWriter.WriteInt32(272, dest);
			return;
		}
		// The arrows and the navigation block follow the keypad without a gap, at 273 to 281. Up,
		// Down, Right and Left take 273 to 276 in that order. Insert, Home, End, PageUp and
		// PageDown take 277 to 281.
		if (pValue == KeyCode.UpArrow)
		{
			ProtoWriter.WriteInt32(273, dest);
			return;
		}
		if (pValue == KeyCode.DownArrow)
		{
			ProtoWriter.WriteInt32(274, dest);
			return;
		}
		if (pValue == KeyCode.RightArrow)
		{
			ProtoWriter.WriteInt32(275, dest);
			return;
		}
		if (pValue == KeyCode.LeftArrow)
		{
			ProtoWriter.WriteInt32(276, dest);
			return;
		}
		if (pValue == KeyCode.Insert)
		{
			ProtoWriter.WriteInt32(277, dest);
			return;
		}
		if (pValue == KeyCode.Home)
		{
			ProtoWriter.WriteInt32(278, dest);
			return;
		}
		if (pValue == KeyCode.End)
		{
			ProtoWriter.WriteInt32(279, dest);
			return;
		}
		if (pValue == KeyCode.PageUp)
		{
			ProtoWriter.WriteInt32(280, dest);
			return;
		}
		if (pValue == KeyCode.PageDown)
		{
			ProtoWriter.WriteInt32(281, dest);
			return;
		}
		// F1 to F15 take 281 + n, so F1 writes 282 and F15 writes 296. No branch in this method
		// writes 297, 298 or 299. The next group starts at 300 with Numlock.
		if (pValue == KeyCode.F1)
		{
			ProtoWriter.WriteInt32(282, dest);
			return;
		}
		if (pValue == KeyCode.F2)
		{
			ProtoWriter.WriteInt32(283, dest);
			return;
		}
		if (pValue == KeyCode.F3)
		{
			ProtoWriter.WriteInt32(284, dest);
			return;
		}
		if (pValue == KeyCode.F4)
		{
			ProtoWriter.WriteInt32(285, dest);
			return;
		}
		if (pValue == KeyCode.F5)
		{
			ProtoWriter.WriteInt32(286, dest);
			return;
		}
		if (pValue == KeyCode.F6)
		{
			ProtoWriter.WriteInt32(287, dest);
			return;
		}
		if (pValue == KeyCode.F7)
		{
			ProtoWriter.WriteInt32(288, dest);
			return;
		}
		if (pValue == KeyCode.F8)
		{
			ProtoWriter.WriteInt32(289, dest);
			return;
		}
		if (pValue == KeyCode.F9)
		{
			ProtoWriter.WriteInt32(290, dest);
			return;
		}
		if (pValue == KeyCode.F10)
		{
			ProtoWriter.WriteInt32(291, dest);
			return;
		}
		if (pValue == KeyCode.F11)
		{
			ProtoWriter.WriteInt32(292, dest);
			return;
		}
		if (pValue == KeyCode.F12)
		{
			ProtoWriter.WriteInt32(293, dest);
			return;
		}
		if (pValue == KeyCode.F13)
		{
			ProtoWriter.WriteInt32(294, dest);
			return;
		}
		if (pValue == KeyCode.F14)
		{
			ProtoWriter.WriteInt32(295, dest);
			return;
		}
		if (pValue == KeyCode.F15)
		{
			ProtoWriter.WriteInt32(296, dest);
			return;
		}
		// The digit row takes 48 + digit, from Alpha0 at 48 to Alpha9 at 57. This run is separate
		// from the keypad digits at 256 to 265, so the two kinds of digit key never share a stored
		// number.
		if (pValue == KeyCode.Alpha0)
		{
			ProtoWriter.WriteInt32(48, dest);
			return;
		}
		if (pValue == KeyCode.Alpha1)
		{
			ProtoWriter.WriteInt32(49, dest);
			return;
		}
		if (pValue == KeyCode.Alpha2)
		{
			ProtoWriter.WriteInt32(50, dest);
			return;
		}
		if (pValue == KeyCode.Alpha3)
		{
			ProtoWriter.WriteInt32(51, dest);
			return;
		}
		if (pValue == KeyCode.Alpha4)
		{
			ProtoWriter.WriteInt32(52, dest);
			return;
		}
		if (pValue == KeyCode.Alpha5)
		{
			ProtoWriter.WriteInt32(53, dest);
			return;
		}
		if (pValue == KeyCode.Alpha6)
		{
			ProtoWriter.WriteInt32(54, dest);
			return;
		}
		if (pValue == KeyCode.Alpha7)
		{
			ProtoWriter.WriteInt32(55, dest);
			return;
		}
		if (pValue == KeyCode.Alpha8)
		{
			ProtoWriter.WriteInt32(56, dest);
			return;
		}
		if (pValue == KeyCode.Alpha9)
		{
			ProtoWriter.WriteInt32(57, dest);
			return;
		}
		// The punctuation keys fill the gaps around the digit row, from Exclaim at 33 to Slash at
		// 47, in rising order. The run skips 37, because no branch here writes that number.
		if (pValue == KeyCode.Exclaim)
		{
			ProtoWriter.WriteInt32(33, dest);
			return;
		}
		if (pValue == KeyCode.DoubleQuote)
		{
			ProtoWriter.WriteInt32(34, dest);
			return;
		}
		if (pValue == KeyCode.Hash)
		{
			ProtoWriter.WriteInt32(35, dest);
			return;
		}
		if (pValue == KeyCode.Dollar)
		{
			ProtoWriter.WriteInt32(36, dest);
			return;
		}
		if (pValue == KeyCode.Ampersand)
		{
			ProtoWriter.WriteInt32(38, dest);
			return;
		}
		if (pValue == KeyCode.Quote)
		{
			ProtoWriter.WriteInt32(39, dest);
			return;
		}
		if (pValue == KeyCode.LeftParen)
		{
			ProtoWriter.WriteInt32(40, dest);
			return;
		}
		if (pValue == KeyCode.RightParen)
		{
			ProtoWriter.WriteInt32(41, dest);
			return;
		}
		if (pValue == KeyCode.Asterisk)
		{
			ProtoWriter.WriteInt32(42, dest);
			return;
		}
		if (pValue == KeyCode.Plus)
		{
			ProtoWriter.WriteInt32(43, dest);
			return;
		}
		if (pValue == KeyCode.Comma)
		{
			ProtoWriter.WriteInt32(44, dest);
			return;
		}
		if (pValue == KeyCode.Minus)
		{
			ProtoWriter.WriteInt32(45, dest);
			return;
		}
		if (pValue == KeyCode.Period)
		{
			ProtoWriter.WriteInt32(46, dest);
			return;
		}
		if (pValue == KeyCode.Slash)
		{
			ProtoWriter.WriteInt32(47, dest);
			return;
		}
		// The Colon through At branches continue the punctuation run directly after the digits, at
		// 58 to 64. Together with the earlier run, this covers 33 to 64 apart from 37.
		if (pValue == KeyCode.Colon)
		{
			ProtoWriter.WriteInt32(58, dest);
			return;
		}
		if (pValue == KeyCode.Semicolon)
		{
			ProtoWriter.WriteInt32(59, dest);
			return;
		}
		if (pValue == KeyCode.Less)
		{
			ProtoWriter.WriteInt32(60, dest);
			return;
		}
		if (pValue == KeyCode.Equals)
		{
			ProtoWriter.WriteInt32(61, dest);
			return;
		}
		if (pValue == KeyCode.Greater)
		{
			ProtoWriter.WriteInt32(62, dest);
			return;
		}
		if (pValue == KeyCode.Question)
		{
			ProtoWriter.WriteInt32(63, dest);
			return;
		}
		if (pValue == KeyCode.At)
		{
			ProtoWriter.WriteInt32(64, dest);
			return;
		}
		// LeftBracket through BackQuote take 91 to 96, ending just below the letter block at 97.
		if (pValue == KeyCode.LeftBracket)
		{
			ProtoWriter.WriteInt32(91, dest);
			return;
		}
		if (pValue == KeyCode.Backslash)
		{
			ProtoWriter.WriteInt32(92, dest);
			return;
		}
		if (pValue == KeyCode.RightBracket)
		{
			ProtoWriter.WriteInt32(93, dest);
			return;
		}
		if (pValue == KeyCode.Caret)
		{
			ProtoWriter.WriteInt32(94, dest);
			return;
		}
		if (pValue == KeyCode.Underscore)
		{
			ProtoWriter.WriteInt32(95, dest);
			return;
		}
		if (pValue == KeyCode.BackQuote)
		{
			ProtoWriter.WriteInt32(96, dest);
			return;
		}
		// The letters run A = 97 through Z = 122 with no gaps, so letter number k, counting from
		// zero, writes 97 + k. For example, K is index 10 and writes 107. Z writes 122, which
		// still fits one varint byte: on the wire the field is 0x08 followed by 0x7A.
		if (pValue == KeyCode.A)
		{
			ProtoWriter.WriteInt32(97, dest);
			return;
		}
		if (pValue == KeyCode.B)
		{
			ProtoWriter.WriteInt32(98, dest);
			return;
		}
		if (pValue == KeyCode.C)
		{
			ProtoWriter.WriteInt32(99, dest);
			return;
		}
		if (pValue == KeyCode.D)
		{
			ProtoWriter.WriteInt32(100, dest);
			return;
		}
		if (pValue == KeyCode.E)
		{
			ProtoWriter.WriteInt32(101, dest);
			return;
		}
		if (pValue == KeyCode.F)
		{
			ProtoWriter.WriteInt32(102, dest);
			return;
		}
		if (pValue == KeyCode.G)
		{
			ProtoWriter.WriteInt32(103, dest);
			return;
		}
		if (pValue == KeyCode.H)
		{
			ProtoWriter.WriteInt32(104, dest);
			return;
		}
		if (pValue == KeyCode.I)
		{
			ProtoWriter.WriteInt32(105, dest);
			return;
		}
		if (pValue == KeyCode.J)
		{
			ProtoWriter.WriteInt32(106, dest);
			return;
		}
		if (pValue == KeyCode.K)
		{
			ProtoWriter.WriteInt32(107, dest);
			return;
		}
		if (pValue == KeyCode.L)
		{
			ProtoWriter.WriteInt32(108, dest);
			return;
		}
		if (pValue == KeyCode.M)
		{
			ProtoWriter.WriteInt32(109, dest);
			return;
		}
		if (pValue == KeyCode.N)
		{
			ProtoWriter.WriteInt32(110, dest);
			return;
		}
		if (pValue == KeyCode.O)
		{
			ProtoWriter.WriteInt32(111, dest);
			return;
		}
		if (pValue == KeyCode.P)
		{
			ProtoWriter.WriteInt32(112, dest);
			return;
		}
		if (pValue == KeyCode.Q)
		{
			ProtoWriter.WriteInt32(113, dest);
			return;
		}
		if (pValue == KeyCode.R)
		{
			ProtoWriter.WriteInt32(114, dest);
			return;
		}
		if (pValue == KeyCode.S)
		{
			ProtoWriter.WriteInt32(115, dest);
			return;
		}
		if (pValue == KeyCode.T)
		{
			ProtoWriter.WriteInt32(116, dest);
			return;
		}
		if (pValue == KeyCode.U)
		{
			ProtoWriter.WriteInt32(117, dest);
			return;
		}
		if (pValue == KeyCode.V)
		{
			ProtoWriter.WriteInt32(118, dest);
			return;
		}
		if (pValue == KeyCode.W)
		{
			ProtoWriter.WriteInt32(119, dest);
			return;
		}
		if (pValue == KeyCode.X)
		{
			ProtoWriter.WriteInt32(120, dest);
			return;
		}
		if (pValue == KeyCode.Y)
		{
			ProtoWriter.WriteInt32(121, dest);
			return;
		}
		if (pValue == KeyCode.Z)
		{
			ProtoWriter.WriteInt32(122, dest);
			return;
		}
		// The lock and modifier keys take 300 to 308, in the order Numlock, CapsLock, ScrollLock,
		// then the right key before the left for Shift, Control and Alt. For example, LeftAlt
		// writes 308, which encodes as two varint bytes, 0xB4 0x02.
		if (pValue == KeyCode.Numlock)
		{
			ProtoWriter.WriteInt32(300, dest);
			return;
		}
		if (pValue == KeyCode.CapsLock)
		{
			ProtoWriter.WriteInt32(301, dest);
			return;
		}
		if (pValue == KeyCode.ScrollLock)
		{
			ProtoWriter.WriteInt32(302, dest);
			return;
		}
		if (pValue == KeyCode.RightShift)
		{
			ProtoWriter.WriteInt32(303, dest);
			return;
		}
		if (pValue == KeyCode.LeftShift)
		{
			ProtoWriter.WriteInt32(304, dest);
			return;
		}
		if (pValue == KeyCode.RightControl)
		{
			ProtoWriter.WriteInt32(305, dest);
			return;
		}
		if (pValue == KeyCode.LeftControl)
		{
			ProtoWriter.WriteInt32(306, dest);
			return;
		}
		if (pValue == KeyCode.RightAlt)
		{
			ProtoWriter.WriteInt32(307, dest);
			return;
		}
		if (pValue == KeyCode.LeftAlt)
		{
			ProtoWriter.WriteInt32(308, dest);
			return;
		}
		// LeftCommand and LeftApple both write 310. The stored number alone therefore cannot tell
		// these two names apart when the profile is read back.
		if (pValue == KeyCode.LeftCommand)
		{
			ProtoWriter.WriteInt32(310, dest);
			return;
		}
		if (pValue == KeyCode.LeftApple)
		{
			ProtoWriter.WriteInt32(310, dest);
			return;
		}
		if (pValue == KeyCode.LeftWindows)
		{
			ProtoWriter.WriteInt32(311, dest);
			return;
		}
		// The right-hand Command and Apple keys both write 309, one below the left-hand pair, even
		// though they are tested after LeftWindows. The order of the tests does not follow the
		// numeric order here, so new branches can be placed anywhere in the chain without changing
		// any output.
		if (pValue == KeyCode.RightCommand)
		{
			ProtoWriter.WriteInt32(309, dest);
			return;
		}
		if (pValue == KeyCode.RightApple)
		{
			ProtoWriter.WriteInt32(309, dest);
			return;
		}
		if (pValue == KeyCode.RightWindows)
		{
			ProtoWriter.WriteInt32(312, dest);
			return;
		}
		// AltGr writes 313 and Help writes 315. No branch writes 314. Help through Menu then run
		// from 315 to 319.
		if (pValue == KeyCode.AltGr)
		{
			ProtoWriter.WriteInt32(313, dest);
			return;
		}
		if (pValue == KeyCode.Help)
		{
			ProtoWriter.WriteInt32(315, dest);
			return;
		}
		if (pValue == KeyCode.Print)
		{
			ProtoWriter.WriteInt32(316, dest);
			return;
		}
		if (pValue == KeyCode.SysReq)
		{
			ProtoWriter.WriteInt32(317, dest);
			return;
		}
		if (pValue == KeyCode.Break)
		{
			ProtoWriter.WriteInt32(318, dest);
			return;
		}
		if (pValue == KeyCode.Menu)
		{
			ProtoWriter.WriteInt32(319, dest);
			return;
		}
		// The mouse buttons take 323 + n for Mouse0 to Mouse6, so Mouse6 writes 329. No branch
		// writes 320, 321 or 322.
		if (pValue == KeyCode.Mouse0)
		{
			ProtoWriter.WriteInt32(323, dest);
			return;
		}
		if (pValue == KeyCode.Mouse1)
		{
			ProtoWriter.WriteInt32(324, dest);
			return;
		}
		if (pValue == KeyCode.Mouse2)
		{
			ProtoWriter.WriteInt32(325, dest);
			return;
		}
		if (pValue == KeyCode.Mouse3)
		{
			ProtoWriter.WriteInt32(326, dest);
			return;
		}
		if (pValue == KeyCode.Mouse4)
		{
			ProtoWriter.WriteInt32(327, dest);
			return;
		}
		if (pValue == KeyCode.Mouse5)
		{
			ProtoWriter.WriteInt32(328, dest);
			return;
		}
		if (pValue == KeyCode.Mouse6)
		{
			ProtoWriter.WriteInt32(329, dest);
			return;
		}
		// The joystick buttons not tied to a device number take 330 + n for JoystickButton0 to
		// JoystickButton19, ending at 349. Each device group that follows is exactly 20 numbers
		// wide.
		if (pValue == KeyCode.JoystickButton0)
		{
			ProtoWriter.WriteInt32(330, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton1)
		{
			ProtoWriter.WriteInt32(331, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton2)
		{
			ProtoWriter.WriteInt32(332, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton3)
		{
			ProtoWriter.WriteInt32(333, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton4)
		{
			ProtoWriter.WriteInt32(334, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton5)
		{
			ProtoWriter.WriteInt32(335, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton6)
		{
			ProtoWriter.WriteInt32(336, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton7)
		{
			ProtoWriter.WriteInt32(337, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton8)
		{
			ProtoWriter.WriteInt32(338, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton9)
		{
			ProtoWriter.WriteInt32(339, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton10)
		{
			ProtoWriter.WriteInt32(340, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton11)
		{
			ProtoWriter.WriteInt32(341, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton12)
		{
			ProtoWriter.WriteInt32(342, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton13)
		{
			ProtoWriter.WriteInt32(343, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton14)
		{
			ProtoWriter.WriteInt32(344, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton15)
		{
			ProtoWriter.WriteInt32(345, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton16)
		{
			ProtoWriter.WriteInt32(346, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton17)
		{
			ProtoWriter.WriteInt32(347, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton18)
		{
			ProtoWriter.WriteInt32(348, dest);
			return;
		}
		if (pValue == KeyCode.JoystickButton19)
		{
			ProtoWriter.WriteInt32(349, dest);
			return;
		}
		// Joystick1 buttons take 350 + n. For example, Joystick1Button19 writes 369, just below
		// the first Joystick2 value. In general, JoystickdButtonn writes 330 + 20 × d + n.
		if (pValue == KeyCode.Joystick1Button0)
		{
			ProtoWriter.WriteInt32(350, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button1)
		{
			ProtoWriter.WriteInt32(351, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button2)
		{
			ProtoWriter.WriteInt32(352, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button3)
		{
			ProtoWriter.WriteInt32(353, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button4)
		{
			ProtoWriter.WriteInt32(354, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button5)
		{
			ProtoWriter.WriteInt32(355, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button6)
		{
			ProtoWriter.WriteInt32(356, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button7)
		{
			ProtoWriter.WriteInt32(357, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button8)
		{
			ProtoWriter.WriteInt32(358, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button9)
		{
			ProtoWriter.WriteInt32(359, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button10)
		{
			ProtoWriter.WriteInt32(360, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button11)
		{
			ProtoWriter.WriteInt32(361, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button12)
		{
			ProtoWriter.WriteInt32(362, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button13)
		{
			ProtoWriter.WriteInt32(363, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button14)
		{
			ProtoWriter.WriteInt32(364, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button15)
		{
			ProtoWriter.WriteInt32(365, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button16)
		{
			ProtoWriter.WriteInt32(366, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button17)
		{
			ProtoWriter.WriteInt32(367, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button18)
		{
			ProtoWriter.WriteInt32(368, dest);
			return;
		}
		if (pValue == KeyCode.Joystick1Button19)
		{
			ProtoWriter.WriteInt32(369, dest);
			return;
		}
		// Joystick2 buttons take 370 + n, following the 20-wide pattern. For example,
		// Joystick2Button5 writes 330 + 20 × 2 + 5 = 375.
		if (pValue == KeyCode.Joystick2Button0)
		{
			ProtoWriter.WriteInt32(370, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button1)
		{
			ProtoWriter.WriteInt32(371, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button2)
		{
			ProtoWriter.WriteInt32(372, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button3)
		{
			ProtoWriter.WriteInt32(373, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button4)
		{
			ProtoWriter.WriteInt32(374, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button5)
		{
			ProtoWriter.WriteInt32(375, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button6)
		{
			ProtoWriter.WriteInt32(376, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button7)
		{
			ProtoWriter.WriteInt32(377, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button8)
		{
			ProtoWriter.WriteInt32(378, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button9)
		{
			ProtoWriter.WriteInt32(379, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button10)
		{
			ProtoWriter.WriteInt32(380, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button11)
		{
			ProtoWriter.WriteInt32(381, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button12)
		{
			ProtoWriter.WriteInt32(382, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button13)
		{
			ProtoWriter.WriteInt32(383, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button14)
		{
			ProtoWriter.WriteInt32(384, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button15)
		{
			ProtoWriter.WriteInt32(385, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button16)
		{
			ProtoWriter.WriteInt32(386, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button17)
		{
			ProtoWriter.WriteInt32(387, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button18)
		{
			ProtoWriter.WriteInt32(388, dest);
			return;
		}
		if (pValue == KeyCode.Joystick2Button19)
		{
			ProtoWriter.WriteInt32(389, dest);
			return;
		}
		// Joystick3 buttons take 390 + n. Joystick3Button0 writes 390 and Joystick3Button19 writes
		// 409.
		if (pValue == KeyCode.Joystick3Button0)
		{
			ProtoWriter.WriteInt32(390, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button1)
		{
			ProtoWriter.WriteInt32(391, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button2)
		{
			ProtoWriter.WriteInt32(392, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button3)
		{
			ProtoWriter.WriteInt32(393, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button4)
		{
			ProtoWriter.WriteInt32(394, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button5)
		{
			ProtoWriter.WriteInt32(395, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button6)
		{
			ProtoWriter.WriteInt32(396, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button7)
		{
			ProtoWriter.WriteInt32(397, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button8)
		{
			ProtoWriter.WriteInt32(398, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button9)
		{
			ProtoWriter.WriteInt32(399, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button10)
		{
			ProtoWriter.WriteInt32(400, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button11)
		{
			ProtoWriter.WriteInt32(401, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button12)
		{
			ProtoWriter.WriteInt32(402, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button13)
		{
			ProtoWriter.WriteInt32(403, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button14)
		{
			ProtoWriter.WriteInt32(404, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button15)
		{
			ProtoWriter.WriteInt32(405, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button16)
		{
			ProtoWriter.WriteInt32(406, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button17)
		{
			ProtoWriter.WriteInt32(407, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button18)
		{
			ProtoWriter.WriteInt32(408, dest);
			return;
		}
		if (pValue == KeyCode.Joystick3Button19)
		{
			ProtoWriter.WriteInt32(409, dest);
			return;
		}
		// Joystick4 buttons take 410 + n, up to Joystick4Button19 at 429. This is the largest
		// number the method writes, so every stored value lies between 0 and 429. Any KeyCode
		// outside the listed branches falls through to the exception below.
		if (pValue == KeyCode.Joystick4Button0)
		{
			ProtoWriter.WriteInt32(410, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button1)
		{
			ProtoWriter.WriteInt32(411, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button2)
		{
			ProtoWriter.WriteInt32(412, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button3)
		{
			ProtoWriter.WriteInt32(413, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button4)
		{
			ProtoWriter.WriteInt32(414, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button5)
		{
			ProtoWriter.WriteInt32(415, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button6)
		{
			ProtoWriter.WriteInt32(416, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button7)
		{
			ProtoWriter.WriteInt32(417, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button8)
		{
			ProtoWriter.WriteInt32(418, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button9)
		{
			ProtoWriter.WriteInt32(419, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button10)
		{
			ProtoWriter.WriteInt32(420, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button11)
		{
			ProtoWriter.WriteInt32(421, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button12)
		{
			ProtoWriter.WriteInt32(422, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button13)
		{
			ProtoWriter.WriteInt32(423, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button14)
		{
			ProtoWriter.WriteInt32(424, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button15)
		{
			ProtoWriter.WriteInt32(425, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button16)
		{
			ProtoWriter.WriteInt32(426, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button17)
		{
			ProtoWriter.WriteInt32(427, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button18)
		{
			ProtoWriter.WriteInt32(428, dest);
			return;
		}
		if (pValue == KeyCode.Joystick4Button19)
		{
			ProtoWriter.WriteInt32(429, dest);
			return;
		}
		// This line is reached only by a KeyCode that no branch above names, for example a
		// joystick beyond number 4 or a numeric value outside the enum. At that point the field
		// header is already in dest but no value follows it. The exception passes the offending
		// value on to the caller.
		ProtoWriter.ThrowEnumException(dest, pValue);
	}
}
