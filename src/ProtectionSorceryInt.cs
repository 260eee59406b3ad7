/*
 * Holds a 64-bit unsigned value as eight separate bytes placed in a shuffled field order, each
 * paired with a second byte, and does addition, subtraction and multiplication directly on those
 * bytes rather than on a ulong. Values enter through the ulong constructor, which splits the value
 * into little-endian bytes and stores each byte's complement beside it. They leave through Summon,
 * which rebuilds the ulong from the value bytes only. Add ripples carries upward through Align,
 * Sub borrows with help from NoBorrowBelow, and Mul fills a 64-cell ProtectionSorceryIntMulSupport
 * with shifted byte products that its Val property sums. All three return their results through
 * the byte constructor.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using MsgPack;

/// <summary>
/// Sequential layout with Pack = 1 puts the sixteen byte fields back to back in the order they are
/// declared, with no padding between them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
 public struct ProtectionSorceryInt
{
    // align Int64 OR Float Type Memory storage Prevent Cheating
    public const int SIZE = 8;

    /// <summary>
    /// The declared order is mixed, so the bytes in memory do not follow their logical order.
    /// m_valN holds byte N-1 of the value, counting from the least significant, and m_dvalN is its
    /// companion byte.
    /// </summary>
    private byte m_val8;
    private byte m_dval8;
    private byte m_val1;
    private byte m_dval4;
    private byte m_dval1;
    private byte m_dval2;
    private byte m_val3;
    private byte m_val2;
    private byte m_dval3;
    private byte m_val4;
    private byte m_val5;
    private byte m_dval5;
    private byte m_val7;
    private byte m_dval7;
    private byte m_val6;
    private byte m_dval6;

    /// <summary>
    /// Example: val 0x1234 gives m_val1 0x34 with m_dval1 0xCB and m_val2 0x12 with m_dval2 0xED.
    /// The other value bytes are 0 and their companions are 0xFF.
    /// </summary>
    public ProtectionSorceryInt(ulong val)
    {
        // Mask 255 binary (11111111)
        //Little-Endian
        m_val1 = (byte)(val & 0xFF);
        // XOR with 255 flips all eight bits, so after this constructor each companion plus its
        // value byte is 255.
        m_dval1 = (byte)(m_val1 ^ 255);
        // Each mask picks out one byte, and the shift brings it down to the low 8 bits before the
        // cast.
        m_val2 = (byte)((val & 0xFF00) >> 8);
        m_dval2 = (byte)(m_val2 ^ 255);
        m_val3 = (byte)((val & 0xFF0000) >> 16);
        m_dval3 = (byte)(m_val3 ^ 255);
        m_val4 = (byte)((val & 0xFF000000) >> 24);
        m_dval4 = (byte)(m_val4 ^ 255);
        m_val5 = (byte)((val & 0xFF00000000) >> 32);
        m_dval5 = (byte)(m_val5 ^ 255);
        m_val6 = (byte)((val & 0xFF0000000000) >> 40);
        m_dval6 = (byte)(m_val6 ^ 255);
        m_val7 = (byte)((val & 0xFF000000000000) >> 48);
        m_dval7 = (byte)(m_val7 ^ 255);
        m_val8 = (byte)((val & 0xFF00000000000000) >> 56);
        m_dval8 = (byte)(m_val8 ^ 255);
    }

    /// <summary>
    /// Builds a value straight from its eight bytes, with val1 least significant. Each companion
    /// field receives the same byte as given. Add, Sub and Mul return their results through this
    /// constructor.
    /// </summary>
    public ProtectionSorceryInt(byte val1, byte val2, byte val3, byte val4, byte val5, byte val6, byte val7, byte val8)
    {
        m_val1 = val1;
        m_dval1 = val1;
        m_val2 = val2;
        m_dval2 = val2;
        m_val3 = val3;
        m_dval3 = val3;
        m_val4 = val4;
        m_dval4 = val4;
        m_val5 = val5;
        m_dval5 = val5;
        m_val6 = val6;
        m_dval6 = val6;
        m_val7 = val7;
        m_dval7 = val7;
        m_val8 = val8;
        m_dval8 = val8;
    }

    /// <summary>
    /// These are read-only views of the stored bytes. Add reads the ValN bytes as the digit with
    /// weight 256 to the power N-1.
    /// </summary>
    public byte Val1 { get { return m_val1; } }
    public byte dVal1 { get { return m_dval1; } }
    public byte Val2 { get { return m_val2; } }
    public byte dVal2 { get { return m_dval2; } }
    public byte Val3 { get { return m_val3; } }
    public byte dVal3 { get { return m_dval3; } }
    public byte Val4 { get { return m_val4; } }
    public byte dVal4 { get { return m_dval4; } }
    public byte Val5 { get { return m_val5; } }
    public byte dVal5 { get { return m_dval5; } }
    public byte Val6 { get { return m_val6; } }
    public byte dVal6 { get { return m_dval6; } }
    public byte Val7 { get { return m_val7; } }
    public byte dVal7 { get { return m_dval7; } }
    public byte Val8 { get { return m_val8; } }
    public byte dVal8 { get { return m_dval8; } }

    /// <summary>
    /// Private numbered access used by Sub and Mul. Indices 0 to 7 select the value bytes from
    /// least to most significant, and 10 to 17 select the companion bytes in the same order.
    /// </summary>
    byte this[int i]
    {
        get
        {
            switch (i)
            {
                case 0: return m_val1;
                case 1: return m_val2;
                case 2: return m_val3;
                case 3: return m_val4;
                case 4: return m_val5;
                case 5: return m_val6;
                case 6: return m_val7;
                case 7: return m_val8;
                case 10: return m_dval1;
                case 11: return m_dval2;
                case 12: return m_dval3;
                case 13: return m_dval4;
                case 14: return m_dval5;
                case 15: return m_dval6;
                case 16: return m_dval7;
                case 17: return m_dval8;
            }
            // Indices 8 and 9, and anything outside 0 to 17, read as 0.
            return 0;
        }
        set
        {
            if (value < 0)
            {
                App.LogError("ProtectionSorceryInt Indexer Setter Error!");
            }
            else
            {
                // Uses the same index map as the getter. A write to any other index is dropped, so
                // loops over 0 to 7 touch only value bytes.
                switch (i)
                {
                    case 0: m_val1 = value; break;
                    case 1: m_val2 = value; break;
                    case 2: m_val3 = value; break;
                    case 3: m_val4 = value; break;
                    case 4: m_val5 = value; break;
                    case 5: m_val6 = value; break;
                    case 6: m_val7 = value; break;
                    case 7: m_val8 = value; break;
                    case 10: m_dval1 = value; break;
                    case 11: m_dval2 = value; break;
                    case 12: m_dval3 = value; break;
                    case 13: m_dval4 = value; break;
                    case 14: m_dval5 = value; break;
                    case 15: m_dval6 = value; break;
                    case 16: m_dval7 = value; break;
                    case 17: m_dval8 = value; break;
                }
            }
        }
    }

    /// <summary>
    /// The operators only forward to Add, Sub and Mul, so they share those methods' wrapping and
    /// error behaviour.
    /// </summary>
    public static ProtectionSorceryInt operator +(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2)
    {
        return Add(ps1, ps2);
    }

    public static ProtectionSorceryInt operator -(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2)
    {
        return Sub(ps1, ps2);
    }

    public static ProtectionSorceryInt operator *(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2)
    {
        return Mul(ps1, ps2);
    }

    /// <summary>
    /// Splits a 16-bit partial sum into its low byte, which stays at this position, and its high
    /// byte, which is carried into the next position's sum. Example: inLowVal 0x01F4 (500) with
    /// inHighVal 3 gives outLowVal 0xF4 and outHighVal 4.
    /// </summary>
    static void Align(ushort inLowVal,ushort inHighVal, out byte outLowVal, out ushort outHighVal)
    {
        outHighVal = (ushort)(inHighVal + ((inLowVal & 0xFF00) >> 8));
        outLowVal = (byte)(inLowVal & 0xFF);
    }
    /// <summary>
    /// Adds the two values byte by byte, like column addition. Each position's sum fits in a
    /// ushort: at most 255 + 255 = 510, plus a carry of 1.
    /// </summary>
    public static ProtectionSorceryInt Add(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2)
    {
        ushort val1 = (ushort)(ps1.Val1 + ps2.Val1);
        ushort val2 = (ushort)(ps1.Val2 + ps2.Val2);
        ushort val3 = (ushort)(ps1.Val3 + ps2.Val3);
        ushort val4 = (ushort)(ps1.Val4 + ps2.Val4);
        ushort val5 = (ushort)(ps1.Val5 + ps2.Val5);
        ushort val6 = (ushort)(ps1.Val6 + ps2.Val6);
        ushort val7 = (ushort)(ps1.Val7 + ps2.Val7);
        ushort val8 = (ushort)(ps1.Val8 + ps2.Val8);
        byte retVal1; byte retVal2; byte retVal3; byte retVal4;
        byte retVal5; byte retVal6; byte retVal7; byte retVal8;

        // The calls must run from low to high. Each call reads the val already raised by the
        // previous carry and overwrites the next one through its out argument. Example: 0xFF plus
        // 0x01 gives val1 0x100, so retVal1 is 0 and val2 becomes 1, giving 0x0100.
        Align(val1, val2, out retVal1, out val2);
        Align(val2, val3, out retVal2, out val3);
        Align(val3, val4, out retVal3, out val4);
        Align(val4, val5, out retVal4, out val5);
        Align(val5, val6, out retVal5, out val6);
        Align(val6, val7, out retVal6, out val7);
        Align(val7, val8, out retVal7, out val8);
        // Only the low byte of the top position is kept, so a carry out of the eighth byte is
        // dropped and the sum wraps modulo 2^64. For example, 0xFFFFFFFFFFFFFFFF plus 1 gives 0.
        retVal8 = (byte)val8;

        return new ProtectionSorceryInt(retVal1, retVal2, retVal3, retVal4,
            retVal5, retVal6, retVal7, retVal8);
    }

    /// <summary>
    /// Subtracts ps2 from ps1 byte by byte, from the most significant position down, and requires
    /// ps1 to be at least ps2.
    /// </summary>
    public static ProtectionSorceryInt Sub(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2)
    {
        // The default struct has all sixteen bytes zero. The error path returns it unchanged.
        var retVal = new ProtectionSorceryInt(); ;
        // The first byte that differs, scanning down from the most significant, decides the order.
        // If ps2 is larger, an error is logged and zero is returned. Equal values fall through,
        // and the loop below yields zero.
        for (int i = 7; i >= 0; i--)
        {
            if (ps1[i] > ps2[i])
            {
                break;
            }
            else if (ps1[i] < ps2[i])
            {
                App.LogError("ProtectionSorcery.Sub is Error!");
                return retVal;
            }
        }
        // ipow becomes true once a byte has ps1 >= ps2. Such a result byte may have to lend 1 to a
        // lower byte that comes up short.
        var ipow = false;
        for (int i = 7; i >= 0; i--)
        {
            if (ps1[i] - ps2[i] < 0)
            {
                if (ipow)
                {
                    // Takes the borrow from the result bytes above by walking upward through bytes
                    // whose difference was non-negative and decrementing each one. A byte that
                    // wraps from 0 to 255 passes the borrow further up; the walk stops at the
                    // first byte that does not wrap. Example: for 0x0100 minus 0x0001, retVal[1]
                    // drops from 1 to 0 and the walk ends.
                    for (int k = i + 1; k < 8 && ps1[k] - ps2[k] >= 0; k++)
                    {
                        retVal[k] = (byte)(retVal[k] - 1);
                        if (retVal[k] != 255)
                        {
                            break;
                        }
                    }
                    // Cleared because the short byte just handled has already allowed for its
                    // lower neighbour's borrow by skipping the +1. The walk runs again only after
                    // a lower byte sets ipow.
                    ipow = false;
                }
                // This adds 256 for the borrow and takes 1 away in advance for a possible borrow
                // from below. The +1 that follows restores that 1 when no such borrow happens.
                retVal[i] = (byte)(255 - ps2[i] + ps1[i]);
                // The lowest byte has nothing below it, so it always gets the +1. For 0x0100 minus
                // 0x0001 at i = 0, the result goes from 254 to 255, giving 0x00FF.
                if (i == 0)
                {
                    retVal[i] = (byte)(retVal[i] + 1);
                }
                else if (NoBorrowBelow(ps1, ps2, i))
                {
                    retVal[i] = (byte)(retVal[i] + 1);
                }
            }
            else
            {
                // A byte with ps1[i] >= ps2[i] stores its plain difference. A later borrow from
                // below may still decrement it through the walk above.
                retVal[i] = (byte)(ps1[i] - ps2[i]);
                ipow = true;
            }
        }
        return retVal;
    }

    // True when the bytes below position i of ps1 form a value not smaller than those of ps2.
    private static bool NoBorrowBelow(ProtectionSorceryInt ps1, ProtectionSorceryInt ps2, int i)
    {
        // If every lower byte is equal, the lower part of the difference is zero and borrows
        // nothing, so the method returns true.
        for (int j = i - 1; j >= 0; j--)
        {
            if (ps1[j] != ps2[j])
            {
                return ps1[j] > ps2[j];
            }
        }
        return true;
    }

    /// <summary>
    /// Multiplies like long multiplication split into 64 partial products. Cell [i, j] holds byte i
    /// of ps1 times byte j of ps2, each shifted to its own weight.
    /// </summary>
    public static ProtectionSorceryInt Mul(ProtectionSorceryInt ps1,ProtectionSorceryInt ps2)
    {
        // A new ProtectionSorceryIntMulSupport starts with every cell at zero, and the nested
        // loops write each of the 64 cells once.
        var ips = new ProtectionSorceryIntMulSupport();
        for (int i=0;i<8;i++)
        {
            for(int j = 0; j < 8; j++)
            {
                ulong result = (ulong)ps1[i] << (8 * i);
                ulong result2 = (ulong)ps2[j] << (8 * j);
                // The product is the byte product shifted by 8 * (i + j) bits and kept modulo 2^64
                // in unchecked ulong arithmetic. It is 0 whenever i + j is 8 or more. Example: ps1
                // 0x0102 and ps2 0x03 give cells [0,0] = 6 and [1,0] = 0x0300, so Val is 0x0306.
                ips[i, j] = result * result2;
            }
        }
        // Val sums the cells with the same wrapping, so the returned value is ps1 times ps2 modulo
        // 2^64.
        return new ProtectionSorceryInt(ips.Val);
    }

    /// <summary>
    /// Reverses the ulong constructor using the value bytes only, so new
    /// ProtectionSorceryInt(x).Summon() equals x. Companion bytes are not read. The shifted parts
    /// never overlap, so the additions cannot carry.
    /// </summary>
    public ulong Summon()
    {
        ulong val1 = (ulong)(m_val1 & 0xFF);
        ulong val2 = (ulong)(m_val2 & 0xFF) << 8;
        ulong val3 = (ulong)(m_val3 & 0xFF) << 16;
        ulong val4 = (ulong)(m_val4 & 0xFF) << 24;
        ulong val5 = (ulong)(m_val5 & 0xFF) << 32;
        ulong val6 = (ulong)(m_val6 & 0xFF) << 40;
        ulong val7 = (ulong)(m_val7 & 0xFF) << 48;
        ulong val8 = (ulong)(m_val8 & 0xFF) << 56;
        return val1 + val2 + val3 + val4 + val5 + val6 + val7 + val8;
    }
}

/// <summary>
/// Holds Mul's partial products in sixty-four ulong cells at distinct consecutive 8-byte offsets,
/// 512 bytes with no overlap. ValR_C is the cell for byte R-1 of the left operand and byte C-1 of
/// the right.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct ProtectionSorceryIntMulSupport
{
    [FieldOffset(0)]
    public ulong Val1_1;
    [FieldOffset(8)]
    public ulong Val1_2;
    [FieldOffset(16)]
    public ulong Val1_3;
    [FieldOffset(24)]
    public ulong Val1_4;
    [FieldOffset(32)]
    public ulong Val1_5;
    [FieldOffset(40)]
    public ulong Val1_6;
    [FieldOffset(48)]
    public ulong Val1_7;
    [FieldOffset(56)]
    public ulong Val1_8;

    [FieldOffset(64)]
    public ulong Val2_1;
    [FieldOffset(72)]
    public ulong Val2_2;
    [FieldOffset(80)]
    public ulong Val2_3;
    [FieldOffset(88)]
    public ulong Val2_4;
    [FieldOffset(96)]
    public ulong Val2_5;
    [FieldOffset(104)]
    public ulong Val2_6;
    [FieldOffset(112)]
    public ulong Val2_7;
    [FieldOffset(120)]
    public ulong Val2_8;

    [FieldOffset(128)]
    public ulong Val3_1;
    [FieldOffset(136)]
    public ulong Val3_2;
    [FieldOffset(144)]
    public ulong Val3_3;
    [FieldOffset(152)]
    public ulong Val3_4;
    [FieldOffset(160)]
    public ulong Val3_5;
    [FieldOffset(168)]
    public ulong Val3_6;
    [FieldOffset(176)]
    public ulong Val3_7;
    [FieldOffset(184)]
    public ulong Val3_8;

    [FieldOffset(192)]
    public ulong Val4_1;
    [FieldOffset(200)]
    public ulong Val4_2;
    [FieldOffset(208)]
    public ulong Val4_3;
    [FieldOffset(216)]
    public ulong Val4_4;
    [FieldOffset(224)]
    public ulong Val4_5;
    [FieldOffset(232)]
    public ulong Val4_6;
    [FieldOffset(240)]
    public ulong Val4_7;
    [FieldOffset(248)]
    public ulong Val4_8;

    [FieldOffset(256)]
    public ulong Val5_1;
    [FieldOffset(264)]
    public ulong Val5_2;
    [FieldOffset(272)]
    public ulong Val5_3;
    [FieldOffset(280)]
    public ulong Val5_4;
    [FieldOffset(288)]
    public ulong Val5_5;
    [FieldOffset(296)]
    public ulong Val5_6;
    [FieldOffset(304)]
    public ulong Val5_7;
    [FieldOffset(312)]
    public ulong Val5_8;

    [FieldOffset(320)]
    public ulong Val6_1;
    [FieldOffset(328)]
    public ulong Val6_2;
    [FieldOffset(336)]
    public ulong Val6_3;
    [FieldOffset(344)]
    public ulong Val6_4;
    [FieldOffset(352)]
    public ulong Val6_5;
    [FieldOffset(360)]
    public ulong Val6_6;
    [FieldOffset(368)]
    public ulong Val6_7;
    [FieldOffset(376)]
    public ulong Val6_8;

    [FieldOffset(384)]
    public ulong Val7_1;
    [FieldOffset(392)]
    public ulong Val7_2;
    [FieldOffset(400)]
    public ulong Val7_3;
    [FieldOffset(408)]
    public ulong Val7_4;
    [FieldOffset(416)]
    public ulong Val7_5;
    [FieldOffset(424)]
    public ulong Val7_6;
    [FieldOffset(432)]
    public ulong Val7_7;
    [FieldOffset(440)]
    public ulong Val7_8;

    [FieldOffset(448)]
    public ulong Val8_1;
    [FieldOffset(456)]
    public ulong Val8_2;
    [FieldOffset(464)]
    public ulong Val8_3;
    [FieldOffset(472)]
    public ulong Val8_4;
    [FieldOffset(480)]
    public ulong Val8_5;
    [FieldOffset(488)]
    public ulong Val8_6;
    [FieldOffset(496)]
    public ulong Val8_7;
    [FieldOffset(504)]
    public ulong Val8_8;

    /// <summary>
    /// Maps [i, j], with both in 0 to 7, onto field Val(i+1)_(j+1).
    /// </summary>
    public ulong this[int i, int j]
    {
        get
        {
            switch (i)
            {
                case 0:
                    switch (j)
                    {
                        case 0: return Val1_1;
                        case 1: return Val1_2;
                        case 2: return Val1_3;
                        case 3: return Val1_4;
                        case 4: return Val1_5;
                        case 5: return Val1_6;
                        case 6: return Val1_7;
                        case 7: return Val1_8;
                    }
                    break;
                case 1:
                    switch (j)
                    {
                        case 0: return Val2_1;
                        case 1: return Val2_2;
                        case 2: return Val2_3;
                        case 3: return Val2_4;
                        case 4: return Val2_5;
                        case 5: return Val2_6;
                        case 6: return Val2_7;
                        case 7: return Val2_8;
                    }
                    break;
                case 2:
                    switch (j)
                    {
                        case 0: return Val3_1;
                        case 1: return Val3_2;
                        case 2: return Val3_3;
                        case 3: return Val3_4;
                        case 4: return Val3_5;
                        case 5: return Val3_6;
                        case 6: return Val3_7;
                        case 7: return Val3_8;
                    }
                    break;
                case 3:
                    switch (j)
                    {
                        case 0: return Val4_1;
                        case 1: return Val4_2;
                        case 2: return Val4_3;
                        case 3: return Val4_4;
                        case 4: return Val4_5;
                        case 5: return Val4_6;
                        case 6: return Val4_7;
                        case 7: return Val4_8;
                    }
                    break;
                case 4:
                    switch (j)
                    {
                        case 0: return Val5_1;
                        case 1: return Val5_2;
                        case 2: return Val5_3;
                        case 3: return Val5_4;
                        case 4: return Val5_5;
                        case 5: return Val5_6;
                        case 6: return Val5_7;
                        case 7: return Val5_8;
                    }
                    break;
                case 5:
                    switch (j)
                    {
                        case 0: return Val6_1;
                        case 1: return Val6_2;
                        case 2: return Val6_3;
                        case 3: return Val6_4;
                        case 4: return Val6_5;
                        case 5: return Val6_6;
                        case 6: return Val6_7;
                        case 7: return Val6_8;
                    }
                    break;
                case 6:
                    switch (j)
                    {
                        case 0: return Val7_1;
                        case 1: return Val7_2;
                        case 2: return Val7_3;
                        case 3: return Val7_4;
                        case 4: return Val7_5;
                        case 5: return Val7_6;
                        case 6: return Val7_7;
                        case 7: return Val7_8;
                    }
                    break;
                case 7:
                    switch (j)
                    {
                        case 0: return Val8_1;
                        case 1: return Val8_2;
                        case 2: return Val8_3;
                        case 3: return Val8_4;
                        case 4: return Val8_5;
                        case 5: return Val8_6;
                        case 6: return Val8_7;
                        case 7: return Val8_8;
                    }
                    break;
            }
            // An i or j outside 0 to 7 reaches this line and reads as 0.
            return 0;
        }
        // Uses the same mapping as the getter. A write with an unmatched index leaves every cell
        // unchanged.
        set
        {
            switch (i)
            {
                case 0:
                    switch (j)
                    {
                        case 0: Val1_1 = value; break;
                        case 1: Val1_2 = value; break;
                        case 2: Val1_3 = value; break;
                        case 3: Val1_4 = value; break;
                        case 4: Val1_5 = value; break;
                        case 5: Val1_6 = value; break;
                        case 6: Val1_7 = value; break;
                        case 7: Val1_8 = value; break;
                    }
                    break;
                case 1:
                    switch (j)
                    {
                        case 0: Val2_1 = value; break;
                        case 1: Val2_2 = value; break;
                        case 2: Val2_3 = value; break;
                        case 3: Val2_4 = value; break;
                        case 4: Val2_5 = value; break;
                        case 5: Val2_6 = value; break;
                        case 6: Val2_7 = value; break;
                        case 7: Val2_8 = value; break;
                    }
                    break;
                case 2:
                    switch (j)
                    {
                        case 0: Val3_1 = value; break;
                        case 1: Val3_2 = value; break;
                        case 2: Val3_3 = value; break;
                        case 3: Val3_4 = value; break;
                        case 4: Val3_5 = value; break;
                        case 5: Val3_6 = value; break;
                        case 6: Val3_7 = value; break;
                        case 7: Val3_8 = value; break;
                    }
                    break;
                case 3:
                    switch (j)
                    {
                        case 0: Val4_1 = value; break;
                        case 1: Val4_2 = value; break;
                        case 2: Val4_3 = value; break;
                        case 3: Val4_4 = value; break;
                        case 4: Val4_5 = value; break;
                        case 5: Val4_6 = value; break;
                        case 6: Val4_7 = value; break;
                        case 7: Val4_8 = value; break;
                    }
                    break;
                case 4:
                    switch (j)
                    {
                        case 0: Val5_1 = value; break;
                        case 1: Val5_2 = value; break;
                        case 2: Val5_3 = value; break;
                        case 3: Val5_4 = value; break;
                        case 4: Val5_5 = value; break;
                        case 5: Val5_6 = value; break;
                        case 6: Val5_7 = value; break;
                        case 7: Val5_8 = value; break;
                    }
                    break;
                case 5:
                    switch (j)
                    {
                        case 0: Val6_1 = value; break;
                        case 1: Val6_2 = value; break;
                        case 2: Val6_3 = value; break;
                        case 3: Val6_4 = value; break;
                        case 4: Val6_5 = value; break;
                        case 5: Val6_6 = value; break;
                        case 6: Val6_7 = value; break;
                        case 7: Val6_8 = value; break;
                    }
                    break;
                case 6:
                    switch (j)
                    {
                        case 0: Val7_1 = value; break;
                        case 1: Val7_2 = value; break;
                        case 2: Val7_3 = value; break;
                        case 3: Val7_4 = value; break;
                        case 4: Val7_5 = value; break;
                        case 5: Val7_6 = value; break;
                        case 6: Val7_7 = value; break;
                        case 7: Val7_8 = value; break;
                    }
                    break;
                case 7:
                    switch (j)
                    {
                        case 0: Val8_1 = value; break;
                        case 1: Val8_2 = value; break;
                        case 2: Val8_3 = value; break;
                        case 3: Val8_4 = value; break;
                        case 4: Val8_5 = value; break;
                        case 5: Val8_6 = value; break;
                        case 6: Val8_7 = value; break;
                        case 7: Val8_8 = value; break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Sums each row of eight cells, then adds the eight row totals. Every ulong addition wraps
    /// modulo 2^64, so the grouping does not change the result.
    /// </summary>
    public ulong Val
    {
        get
        {
            ulong val1 = Val1_1 + Val1_2 + Val1_3 + Val1_4 + Val1_5 + Val1_6 + Val1_7 + Val1_8;
            ulong val2 = Val2_1 + Val2_2 + Val2_3 + Val2_4 + Val2_5 + Val2_6 + Val2_7 + Val2_8;
            ulong val3 = Val3_1 + Val3_2 + Val3_3 + Val3_4 + Val3_5 + Val3_6 + Val3_7 + Val3_8;
            ulong val4 = Val4_1 + Val4_2 + Val4_3 + Val4_4 + Val4_5 + Val4_6 + Val4_7 + Val4_8;
            ulong val5 = Val5_1 + Val5_2 + Val5_3 + Val5_4 + Val5_5 + Val5_6 + Val5_7 + Val5_8;
            ulong val6 = Val6_1 + Val6_2 + Val6_3 + Val6_4 + Val6_5 + Val6_6 + Val6_7 + Val6_8;
            ulong val7 = Val7_1 + Val7_2 + Val7_3 + Val7_4 + Val7_5 + Val7_6 + Val7_7 + Val7_8;
            ulong val8 = Val8_1 + Val8_2 + Val8_3 + Val8_4 + Val8_5 + Val8_6 + Val8_7 + Val8_8;
            return val1 + val2 + val3 + val4 + val5 + val6 + val7 + val8;
        }
    }
}
