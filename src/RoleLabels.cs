/*
 * Holds five static byte-keyed lookup tables, each value produced by StringResolver.DecodeString
 * once per entry when the type is first initialized.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// A collection of various public constants.
/// </summary>
public sealed class RoleLabels
{
	public RoleLabels()
	{
	}

	/// <summary>
	/// Keys are sparse (0–3, 16, 17, 20), so the indexer throws KeyNotFoundException for any other
	/// byte; TryGetValue lets callers fall back instead.
	/// </summary>
	public static Dictionary<Byte, string> RoleNames = new Dictionary<Byte, string>
	{
		{ 0, StringResolver.DecodeString(-2052435855) },
		{ 1, StringResolver.DecodeString(-2052435904) },
		{ 2, StringResolver.DecodeString(-2052435885) },
		{ 3, StringResolver.DecodeString(-2052435929) },
		{ 16, StringResolver.DecodeString(-2052435916) },
		{ 17, StringResolver.DecodeString(-2052435962) },
		{ 20, StringResolver.DecodeString(-2052435951) },
	};
	/// <summary>
	/// A subset of RoleNames keyed 0, 2, 16 and 20, each built from the same decode argument as its
	/// RoleNames entry.
	/// </summary>
	public static Dictionary<Byte, string> ShortRoleNames = new Dictionary<Byte, string>
	{
		{ 0, StringResolver.DecodeString(-2052435855) },
		{ 2, StringResolver.DecodeString(-2052435885) },
		{ 16, StringResolver.DecodeString(-2052435916) },
		{ 20, StringResolver.DecodeString(-2052435951) },
	};
	/// <summary>
	/// Keys run 1 to 8 with no 0, and decode arguments differ from RoleNames even where keys
	/// overlap.
	/// </summary>
	public static Dictionary<Byte, string> CoachRoles = new Dictionary<Byte, string>
	{
		{ 1, StringResolver.DecodeString(-2052435735) },
		{ 2, StringResolver.DecodeString(-2052435717) },
		{ 3, StringResolver.DecodeString(-2052435765) },
		{ 4, StringResolver.DecodeString(-2052435749) },
		{ 5, StringResolver.DecodeString(-2052435798) },
		{ 6, StringResolver.DecodeString(-2052435783) },
		{ 7, StringResolver.DecodeString(-2052435827) },
		{ 8, StringResolver.DecodeString(-2052435809) },
	};
	/// <summary>
	/// Only keys 1 to 3 exist, so a zero byte finds no entry.
	/// </summary>
	public static Dictionary<Byte, string> StatusNames = new Dictionary<Byte, string>
	{
		{ 1, StringResolver.DecodeString(-2052435103) },
		{ 2, StringResolver.DecodeString(-2052435084) },
		{ 3, StringResolver.DecodeString(-2052435129) },
	};
	/// <summary>
	/// Keyed 1 to 3 like StatusNames, with no entry for zero.
	/// </summary>
	public static Dictionary<Byte, string> LevelNames = new Dictionary<Byte, string>
	{
		{ 1, StringResolver.DecodeString(-2052435124) },
		{ 2, StringResolver.DecodeString(-2052435119) },
		{ 3, StringResolver.DecodeString(-2052435164) },
	};
}
