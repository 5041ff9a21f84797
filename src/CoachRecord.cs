/*
 * Holds a coaching entry whose four numeric fields round-trip as five bytes: a 16-bit Kind, then
 * Level, Rank and Grade. The three strings are not serialized and must be set separately.
 */
using System.IO;

public sealed class CoachRecord
{
	public short Kind;
	public byte Level;
	public byte Rank;
	public byte Grade;
	private string coachingTypeString;
	private string name;
	private string description;
	public CoachRecord()
	{
	}
	public CoachRecord(short kind, byte level, byte rank, byte grade)
	{
		this.Kind = kind;
		this.Level = level;
		this.Rank = rank;
		this.Grade = grade;
	}
	/// <summary>
	/// Consumes five bytes in the order Save writes them; a shorter stream throws
	/// EndOfStreamException.
	/// </summary>
	public CoachRecord(BinaryReader reader)
	{
		this.Kind = reader.ReadInt16();
		this.Level = reader.ReadByte();
		this.Rank = reader.ReadByte();
		this.Grade = reader.ReadByte();
	}
	public string CoachingTypeString
	{
		get
		{
			return this.coachingTypeString;
		}
		set
		{
			this.coachingTypeString = value;
		}
	}
	public string GetName()
	{
		return this.name;
	}
	public void SetName(string value)
	{
		this.name = value;
	}
	public string GetDescription()
	{
		return this.description;
	}
	public void SetDescription(string value)
	{
		this.description = value;
	}
	/// <summary>
	/// Must keep the reader constructor's field order.
	/// </summary>
	public void Save(BinaryWriter writer)
	{
		writer.Write(this.Kind);
		writer.Write(this.Level);
		writer.Write(this.Rank);
		writer.Write(this.Grade);
	}
}
