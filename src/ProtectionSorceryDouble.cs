/*
 * Stores a double as separate sign, 11-bit exponent and 52-bit mantissa fields and exchanges it
 * with other code as a long made by Encrypt. Encrypt XORs each byte of the IEEE 754 bits with 0xff
 * and swaps bytes 0 with 1 and 6 with 7. The long constructor reverses that encoding into the
 * fields, and OutputCrypted rebuilds the same long from them. Summon turns the fields back into a
 * double. The arithmetic operators summon both operands with an adjusted exponent, compute in
 * double, re-encode the result and correct its exponent.
 */
using System;

public struct ProtectionSorceryDouble
{
    public const int SIZE = 8;
    public static readonly double POW_2_52_MINUS_1 = Math.Pow(2, 52) - 1;
    /// <summary>
    /// Summon divides the mantissa by 2^52 - 1 through this reciprocal, so a mantissa of 2^51 gives
    /// a factor just above 1.5.
    /// </summary>
    public static readonly double RECIPROCAL_POW_2_52_MINUS_1 = 1 / POW_2_52_MINUS_1;

    private bool m_minus;
    /// <summary>
    /// Biased exponent as in IEEE 754: 1023 stands for 2^0, and 0 with a zero mantissa means zero.
    /// </summary>
    private short m_exponent; //11bit
    private long m_mantissa; //52bit

    public bool Minus { get { return m_minus; } }
    public short Exponent { get { return m_exponent; } }
    public long Mantissa { get { return m_mantissa; } }

    public ProtectionSorceryDouble(bool minus, short exponent, long mantissa)
    {
        m_minus = minus;
        m_exponent = exponent;
        m_mantissa = mantissa;
    }

    /// <summary>
    /// After the XOR with 0xff and the two swaps, b0 holds IEEE byte 7 (the sign and high exponent
    /// bits) and b5 holds byte 6 (the low exponent nibble and top mantissa nibble). b6, b3, b4, b2,
    /// b7 and b1 hold bytes 5 down to 0.
    /// </summary>
    public ProtectionSorceryDouble(long cryptedVal)
    {
        var src = BitConverter.GetBytes(cryptedVal);
        byte b0 = (byte)(src[7] ^ 0xff);
        byte b1 = (byte)(src[0] ^ 0xff);
        byte b2 = (byte)(src[2] ^ 0xff);
        byte b3 = (byte)(src[4] ^ 0xff);
        byte b4 = (byte)(src[3] ^ 0xff);
        byte b5 = (byte)(src[6] ^ 0xff);
        byte b6 = (byte)(src[5] ^ 0xff);
        byte b7 = (byte)(src[1] ^ 0xff);
        var _t = b1;
        b1 = b7;
        b7 = _t;
        _t = b0;
        b0 = b5;
        b5 = _t;

        m_minus = !((b0 & 0x80) == 0);
        m_exponent = (short)((b0 & 0x7f) << 4);
        m_exponent += (short)(b5 >> 4);
        m_mantissa = ((long)(b5 & 0x0f) << 8 * 6);
        m_mantissa += (long)b6 << 8 * 5;
        m_mantissa += (long)b3 << 8 * 4;
        m_mantissa += (long)b4 << 8 * 3;
        // b2 << 16 is evaluated as an int, which a byte shifted by 16 still fits, before it is
        // added to the long.
        m_mantissa += b2 << 8 * 2;
        m_mantissa += b7 << 8 * 1;
        m_mantissa += b1 << 8 * 0;
    }

    public static ProtectionSorceryDouble operator +(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        return Add(psd1, psd2);
    }

    public static ProtectionSorceryDouble operator -(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        return Sub(psd1, psd2);
    }

    public static ProtectionSorceryDouble operator *(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        return Mul(psd1, psd2);
    }

    public static ProtectionSorceryDouble operator /(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        return Div(psd1, psd2);
    }

    public static implicit operator ProtectionSorceryDouble(double value)
    {
        // Encodes the double's bits and decodes them into fields, so 1.0 gives exponent 1023 and
        // mantissa 0.
        return new ProtectionSorceryDouble(Encrypt(value));
    }

    public static ProtectionSorceryDouble Add(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        // Each operand is halved by lowering its exponent, the halves are added in double, and
        // incrementExponent doubles the result again: 1 + 1 becomes 0.5 + 0.5 = 1.0, exponent
        // 1023, then 1024, which Summon reads as 2.
        var ta = new ProtectionSorceryDouble(psd1.Minus, (short)(psd1.Exponent - 1), psd1.Mantissa);
        var tb = new ProtectionSorceryDouble(psd2.Minus, (short)(psd2.Exponent - 1), psd2.Mantissa);
        var tc = new ProtectionSorceryDouble(Encrypt(ta.Summon() + tb.Summon()));
        tc.incrementExponent();
        return tc;
    }

    public static ProtectionSorceryDouble Sub(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        var ta = new ProtectionSorceryDouble(psd1.Minus, (short)(psd1.Exponent - 1), psd1.Mantissa);
        var tb = new ProtectionSorceryDouble(psd2.Minus, (short)(psd2.Exponent - 1), psd2.Mantissa);
        var tc = new ProtectionSorceryDouble(Encrypt(ta.Summon() - tb.Summon()));
        tc.incrementExponent();
        return tc;
    }

    public static ProtectionSorceryDouble Mul(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        // Each nonzero operand is halved, so the product is a quarter of the true one and two
        // increments restore it: 2 * 3 computes 1 * about 1.5, then about 3, then about 6. Zero
        // operands keep exponent 0 and stay zero.
        var ta = new ProtectionSorceryDouble(psd1.Minus, (short)(psd1.isZero() ? 0 : psd1.Exponent - 1), psd1.Mantissa);
        var tb = new ProtectionSorceryDouble(psd2.Minus, (short)(psd2.isZero() ? 0 : psd2.Exponent - 1), psd2.Mantissa);
        var tc = new ProtectionSorceryDouble(Encrypt(ta.Summon() * tb.Summon()));
        tc.incrementExponent();
        tc.incrementExponent();
        return tc;
    }

    public static ProtectionSorceryDouble Div(ProtectionSorceryDouble psd1, ProtectionSorceryDouble psd2)
    {
        // Both exponents rise by 2, multiplying each operand by 4, which cancels in the quotient,
        // so no correction follows.
        var ta = new ProtectionSorceryDouble(psd1.Minus, (short)(psd1.isZero() ? 0 : psd1.Exponent + 2), psd1.Mantissa);
        var tb = new ProtectionSorceryDouble(psd2.Minus, (short)(psd2.isZero() ? 0 : psd2.Exponent + 2), psd2.Mantissa);
        var tc = new ProtectionSorceryDouble(Encrypt(ta.Summon() / tb.Summon()));
        return tc;
    }


    /// <summary>
    /// The XOR and the two swaps are each their own inverse, so Decrypt applies the same steps and
    /// Decrypt(Encrypt(x)) returns x.
    /// </summary>
    public static long Encrypt(double tarVal)
    {
        var result = new byte[8];
        var src = BitConverter.GetBytes(tarVal);
        for (var i = 0; i < 8; ++i)
        {
            result[i] = (byte)(src[i] ^ 0xff);
        }

        byte tb = result[0];
        result[0] = result[1];
        result[1] = tb;

        byte tb2 = result[7];
        result[7] = result[6];
        result[6] = tb2;
        return BitConverter.ToInt64(result, 0);
    }

    public static double Decrypt(long tarVal)
    {
        var result = new byte[8];
        var src = BitConverter.GetBytes(tarVal);
        for (var i = 0; i < 8; ++i)
        {
            result[i] = (byte)(src[i] ^ 0xff);
        }

        byte tb = result[0];
        result[0] = result[1];
        result[1] = tb;

        byte tb2 = result[7];
        result[7] = result[6];
        result[6] = tb2;
        return BitConverter.ToDouble(result, 0);
    }

    /// <summary>
    /// Packs the fields back into IEEE byte order and then applies the swaps and XOR, so the result
    /// equals Encrypt of the same double and new ProtectionSorceryDouble(v).OutputCrypted() returns
    /// v.
    /// </summary>
    public long OutputCrypted()
    {
        byte b0 = (byte)(m_minus ? (0x80) : (0x00));
        b0 += (byte)((m_exponent >> 4) & 0x7f);
        byte b5 = (byte)((m_exponent & 0x0f) << 4);
        b5 += (byte)((m_mantissa >> 8 * 6) & 0x0f);
        byte b6 = (byte)((m_mantissa >> 8 * 5) & 0xff);
        byte b3 = (byte)((m_mantissa >> 8 * 4) & 0xff);
        byte b4 = (byte)((m_mantissa >> 8 * 3) & 0xff);
        byte b2 = (byte)((m_mantissa >> 8 * 2) & 0xff);
        byte b7 = (byte)((m_mantissa >> 8 * 1) & 0xff);
        byte b1 = (byte)((m_mantissa >> 8 * 0) & 0xff);
        var _t = b1;
        b1 = b7;
        b7 = _t;
        _t = b0;
        b0 = b5;
        b5 = _t;

        var result = new byte[8];
        result[0] = (byte)(b1 ^ 0xff);
        result[1] = (byte)(b7 ^ 0xff);
        result[2] = (byte)(b2 ^ 0xff);
        result[3] = (byte)(b4 ^ 0xff);
        result[4] = (byte)(b3 ^ 0xff);
        result[5] = (byte)(b6 ^ 0xff);
        result[6] = (byte)(b5 ^ 0xff);
        result[7] = (byte)(b0 ^ 0xff);
        return BitConverter.ToInt64(result, 0);
    }

    private void incrementExponent()
    {
        // Zero keeps exponent 0, so a zero result of Add, Sub or Mul is not turned into a tiny
        // nonzero value.
        if (!isZero())
            ++m_exponent;
    }

    private void decrementExponent()
    {
        --m_exponent;
    }

    public double Summon()
    {
        if (isZero())
            return 0;
        // Computes 2^(exponent - 1023) times (1 + mantissa / (2^52 - 1)), negated when m_minus is
        // set; exponent 1024 with mantissa 0 gives 2.
        double result = Math.Pow(2, m_exponent - 1023);
        result *= (1 + m_mantissa * RECIPROCAL_POW_2_52_MINUS_1);
        if (m_minus)
            result *= -1;
        return result;
    }


    /// <summary>
    /// Negative zero, as from multiplying a negative value by zero, counts as zero too.
    /// </summary>
    private bool isZero()
    {
        return (m_exponent == 0) && (m_mantissa == 0);
    }
}
