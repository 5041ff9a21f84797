/// <summary>
/// Mutable record holding sixty values in separate private fields: twenty shorts, thirty-three
/// bytes, five GridPoint references, one int and one ushort. Each field has its own getter and
/// setter pair, which reads or writes it directly with no validation, events or cross-field rules,
/// so any combination of values can be stored. Value-typed fields start at zero, and GridPoint
/// fields stay null until a setter assigns them.
/// </summary>
public sealed class DataRecord
{
    /// <summary>
    /// Range is -32768 to 32767. A caller narrowing an int with an unchecked cast keeps only the
    /// low 16 bits, so 40000 is stored as -25536.
    /// </summary>
    private short shortValue01;

    /// <summary>
    /// The only 32-bit field in the record; it accepts the full int range as given.
    /// </summary>
    private int intValue01;

    private short shortValue02;

    private short shortValue03;

    private short shortValue04;

    /// <summary>
    /// Holds a reference, not a copy. GridPoint is a mutable class, so the same instance may also
    /// be held by whoever passed it in.
    /// </summary>
    private GridPoint pointValue01;

    private short shortValue05;

    private short shortValue06;

    private short shortValue07;

    /// <summary>
    /// Range is 0 to 255; an unchecked (byte)300 stores 44.
    /// </summary>
    private byte byteValue01;

    private GridPoint pointValue02;

    private GridPoint pointValue03;

    private byte byteValue02;

    private byte byteValue03;

    private short shortValue08;

    private byte byteValue04;

    private GridPoint pointValue04;

    private GridPoint pointValue05;

    private short shortValue09;

    /// <summary>
    /// The one unsigned 16-bit field, with range 0 to 65535; an unchecked (ushort)-1 stores 65535.
    /// </summary>
    private ushort ushortValue01;

    private byte byteValue05;

    private byte byteValue06;

    private byte byteValue07;

    private byte byteValue08;

    private byte byteValue09;

    private byte byteValue10;

    private byte byteValue11;

    private byte byteValue12;

    private short shortValue10;

    private short shortValue11;

    private short shortValue12;

    private short shortValue13;

    private short shortValue14;

    private short shortValue15;

    private short shortValue16;

    private short shortValue17;

    private short shortValue18;

    private short shortValue19;

    private byte byteValue13;

    private byte byteValue14;

    private byte byteValue15;

    private byte byteValue16;

    private byte byteValue17;

    private byte byteValue18;

    private byte byteValue19;

    private byte byteValue20;

    private byte byteValue21;

    private byte byteValue22;

    private byte byteValue23;

    private byte byteValue24;

    private byte byteValue25;

    private byte byteValue26;

    private byte byteValue27;

    private byte byteValue28;

    private byte byteValue29;

    private byte byteValue30;

    private short shortValue20;

    private byte byteValue31;

    private byte byteValue32;

    private byte byteValue33;

    public short GetShortValue01()
    {
        return shortValue01;
    }

    /// <summary>
    /// No range or consistency check: whatever value arrives is kept, and no other field is updated
    /// from it.
    /// </summary>
    public void SetShortValue01(short value)
    {
        shortValue01 = value;
    }

    public int GetIntValue01()
    {
        return intValue01;
    }

    public void SetIntValue01(int value)
    {
        intValue01 = value;
    }

    public short GetShortValue02()
    {
        return shortValue02;
    }

    public void SetShortValue02(short value)
    {
        shortValue02 = value;
    }

    public short GetShortValue03()
    {
        return shortValue03;
    }

    public void SetShortValue03(short value)
    {
        shortValue03 = value;
    }

    public short GetShortValue04()
    {
        return shortValue04;
    }

    public void SetShortValue04(short value)
    {
        shortValue04 = value;
    }

    /// <summary>
    /// Returns the stored instance itself, so assigning X or Y on the result changes this record.
    /// It is null when no setter has run, so check before dereferencing.
    /// </summary>
    public GridPoint GetPointValue01()
    {
        return pointValue01;
    }

    /// <summary>
    /// Keeps the passed reference. To give two records independent points, pass each one its own
    /// new GridPoint rather than a shared object.
    /// </summary>
    public void SetPointValue01(GridPoint value)
    {
        pointValue01 = value;
    }

    public short GetShortValue05()
    {
        return shortValue05;
    }

    public void SetShortValue05(short value)
    {
        shortValue05 = value;
    }

    public short GetShortValue06()
    {
        return shortValue06;
    }

    public void SetShortValue06(short value)
    {
        shortValue06 = value;
    }

    public short GetShortValue07()
    {
        return shortValue07;
    }

    public void SetShortValue07(short value)
    {
        shortValue07 = value;
    }

    public byte GetByteValue01()
    {
        return byteValue01;
    }

    public void SetByteValue01(byte value)
    {
        byteValue01 = value;
    }

    /// <summary>
    /// Like the other point getters, this returns the record's own instance, which may be null.
    /// </summary>
    public GridPoint GetPointValue02()
    {
        return pointValue02;
    }

    public void SetPointValue02(GridPoint value)
    {
        pointValue02 = value;
    }

    /// <summary>
    /// Returns the shared stored instance, or null if SetPointValue03 never ran.
    /// </summary>
    public GridPoint GetPointValue03()
    {
        return pointValue03;
    }

    public void SetPointValue03(GridPoint value)
    {
        pointValue03 = value;
    }

    public byte GetByteValue02()
    {
        return byteValue02;
    }

    public void SetByteValue02(byte value)
    {
        byteValue02 = value;
    }

    public byte GetByteValue03()
    {
        return byteValue03;
    }

    public void SetByteValue03(byte value)
    {
        byteValue03 = value;
    }

    public short GetShortValue08()
    {
        return shortValue08;
    }

    public void SetShortValue08(short value)
    {
        shortValue08 = value;
    }

    public byte GetByteValue04()
    {
        return byteValue04;
    }

    public void SetByteValue04(byte value)
    {
        byteValue04 = value;
    }

    /// <summary>
    /// Returns the stored object itself; changing its X or Y changes this record.
    /// </summary>
    public GridPoint GetPointValue04()
    {
        return pointValue04;
    }

    public void SetPointValue04(GridPoint value)
    {
        pointValue04 = value;
    }

    /// <summary>
    /// Returns the stored object itself, which is null until SetPointValue05 assigns one.
    /// </summary>
    public GridPoint GetPointValue05()
    {
        return pointValue05;
    }

    public void SetPointValue05(GridPoint value)
    {
        pointValue05 = value;
    }

    public short GetShortValue09()
    {
        return shortValue09;
    }

    public void SetShortValue09(short value)
    {
        shortValue09 = value;
    }

    public ushort GetUshortValue01()
    {
        return ushortValue01;
    }

    /// <summary>
    /// Stores any 16-bit unsigned value unchanged; the record never interprets it.
    /// </summary>
    public void SetUshortValue01(ushort value)
    {
        ushortValue01 = value;
    }

    public byte GetByteValue05()
    {
        return byteValue05;
    }

    public void SetByteValue05(byte value)
    {
        byteValue05 = value;
    }

    public byte GetByteValue06()
    {
        return byteValue06;
    }

    public void SetByteValue06(byte value)
    {
        byteValue06 = value;
    }

    public byte GetByteValue07()
    {
        return byteValue07;
    }

    public void SetByteValue07(byte value)
    {
        byteValue07 = value;
    }

    public byte GetByteValue08()
    {
        return byteValue08;
    }

    public void SetByteValue08(byte value)
    {
        byteValue08 = value;
    }

    public byte GetByteValue09()
    {
        return byteValue09;
    }

    public void SetByteValue09(byte value)
    {
        byteValue09 = value;
    }

    public byte GetByteValue10()
    {
        return byteValue10;
    }

    public void SetByteValue10(byte value)
    {
        byteValue10 = value;
    }

    public byte GetByteValue11()
    {
        return byteValue11;
    }

    public void SetByteValue11(byte value)
    {
        byteValue11 = value;
    }

    public byte GetByteValue12()
    {
        return byteValue12;
    }

    public void SetByteValue12(byte value)
    {
        byteValue12 = value;
    }

    public short GetShortValue10()
    {
        return shortValue10;
    }

    public void SetShortValue10(short value)
    {
        shortValue10 = value;
    }

    public short GetShortValue11()
    {
        return shortValue11;
    }

    public void SetShortValue11(short value)
    {
        shortValue11 = value;
    }

    public short GetShortValue12()
    {
        return shortValue12;
    }

    public void SetShortValue12(short value)
    {
        shortValue12 = value;
    }

    public short GetShortValue13()
    {
        return shortValue13;
    }

    public void SetShortValue13(short value)
    {
        shortValue13 = value;
    }

    public short GetShortValue14()
    {
        return shortValue14;
    }

    public void SetShortValue14(short value)
    {
        shortValue14 = value;
    }

    public short GetShortValue15()
    {
        return shortValue15;
    }

    public void SetShortValue15(short value)
    {
        shortValue15 = value;
    }

    public short GetShortValue16()
    {
        return shortValue16;
    }

    public void SetShortValue16(short value)
    {
        shortValue16 = value;
    }

    public short GetShortValue17()
    {
        return shortValue17;
    }

    public void SetShortValue17(short value)
    {
        shortValue17 = value;
    }

    public short GetShortValue18()
    {
        return shortValue18;
    }

    public void SetShortValue18(short value)
    {
        shortValue18 = value;
    }

    public short GetShortValue19()
    {
        return shortValue19;
    }

    public void SetShortValue19(short value)
    {
        shortValue19 = value;
    }

    public byte GetByteValue13()
    {
        return byteValue13;
    }

    public void SetByteValue13(byte value)
    {
        byteValue13 = value;
    }

    public byte GetByteValue14()
    {
        return byteValue14;
    }

    public void SetByteValue14(byte value)
    {
        byteValue14 = value;
    }

    public byte GetByteValue15()
    {
        return byteValue15;
    }

    public void SetByteValue15(byte value)
    {
        byteValue15 = value;
    }

    public byte GetByteValue16()
    {
        return byteValue16;
    }

    public void SetByteValue16(byte value)
    {
        byteValue16 = value;
    }

    public byte GetByteValue17()
    {
        return byteValue17;
    }

    public void SetByteValue17(byte value)
    {
        byteValue17 = value;
    }

    public byte GetByteValue18()
    {
        return byteValue18;
    }

    public void SetByteValue18(byte value)
    {
        byteValue18 = value;
    }

    public byte GetByteValue19()
    {
        return byteValue19;
    }

    public void SetByteValue19(byte value)
    {
        byteValue19 = value;
    }

    public byte GetByteValue20()
    {
        return byteValue20;
    }

    public void SetByteValue20(byte value)
    {
        byteValue20 = value;
    }

    public byte GetByteValue21()
    {
        return byteValue21;
    }

    public void SetByteValue21(byte value)
    {
        byteValue21 = value;
    }

    public byte GetByteValue22()
    {
        return byteValue22;
    }

    public void SetByteValue22(byte value)
    {
        byteValue22 = value;
    }

    public byte GetByteValue23()
    {
        return byteValue23;
    }

    public void SetByteValue23(byte value)
    {
        byteValue23 = value;
    }

    public byte GetByteValue24()
    {
        return byteValue24;
    }

    public void SetByteValue24(byte value)
    {
        byteValue24 = value;
    }

    public byte GetByteValue25()
    {
        return byteValue25;
    }

    public void SetByteValue25(byte value)
    {
        byteValue25 = value;
    }

    public byte GetByteValue26()
    {
        return byteValue26;
    }

    public void SetByteValue26(byte value)
    {
        byteValue26 = value;
    }

    public byte GetByteValue27()
    {
        return byteValue27;
    }

    public void SetByteValue27(byte value)
    {
        byteValue27 = value;
    }

    public byte GetByteValue28()
    {
        return byteValue28;
    }

    public void SetByteValue28(byte value)
    {
        byteValue28 = value;
    }

    public byte GetByteValue29()
    {
        return byteValue29;
    }

    public void SetByteValue29(byte value)
    {
        byteValue29 = value;
    }

    public byte GetByteValue30()
    {
        return byteValue30;
    }

    public void SetByteValue30(byte value)
    {
        byteValue30 = value;
    }

    public short GetShortValue20()
    {
        return shortValue20;
    }

    public void SetShortValue20(short value)
    {
        shortValue20 = value;
    }

    public byte GetByteValue31()
    {
        return byteValue31;
    }

    public void SetByteValue31(byte value)
    {
        byteValue31 = value;
    }

    public byte GetByteValue32()
    {
        return byteValue32;
    }

    public void SetByteValue32(byte value)
    {
        byteValue32 = value;
    }

    public byte GetByteValue33()
    {
        return byteValue33;
    }

    public void SetByteValue33(byte value)
    {
        byteValue33 = value;
    }
}
