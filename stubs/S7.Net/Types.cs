// Stand-in for S7.Net.Types of the S7netplus library (not available here): the S7 data types Nc_S7Net and ThermoModels
// convert, each to and from its bytes as the PLC holds them (big-endian, most significant byte first).
using System;

namespace S7.Net.Types
{
    /// <summary>
    /// S7 BYTE: 8 bits
    /// </summary>
    public static class Byte
    {
        public static byte FromByteArray(byte[] bytes)
        {
            return bytes[0];
        }

        public static byte[] ToByteArray(byte value)
        {
            return new[] { value };
        }
    }

    /// <summary>
    /// S7 BOOL: one bit of a byte
    /// </summary>
    public static class Boolean
    {
        public static bool GetValue(byte value, int bit)
        {
            return (value & (1 << bit)) != 0;
        }
    }

    /// <summary>
    /// S7 INT: 16 bits, signed
    /// </summary>
    public static class Int
    {
        public static short FromByteArray(byte[] bytes)
        {
            return (short)((bytes[0] << 8) | bytes[1]);
        }

        public static byte[] ToByteArray(short value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }
    }

    /// <summary>
    /// S7 WORD: 16 bits, unsigned
    /// </summary>
    public static class Word
    {
        public static ushort FromByteArray(byte[] bytes)
        {
            return (ushort)((bytes[0] << 8) | bytes[1]);
        }

        public static byte[] ToByteArray(ushort value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }
    }

    /// <summary>
    /// S7 DINT: 32 bits, signed
    /// </summary>
    public static class DInt
    {
        public static int FromByteArray(byte[] bytes)
        {
            return (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
        }

        public static byte[] ToByteArray(int value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }

    /// <summary>
    /// S7 DWORD: 32 bits, unsigned
    /// </summary>
    public static class DWord
    {
        public static uint FromByteArray(byte[] bytes)
        {
            return (uint)DInt.FromByteArray(bytes);
        }

        public static byte[] ToByteArray(uint value)
        {
            return DInt.ToByteArray((int)value);
        }
    }

    /// <summary>
    /// S7 REAL: 32-bit IEEE 754 floating point, exchanged as a double
    /// </summary>
    public static class Double
    {
        public static double FromByteArray(byte[] bytes)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(DInt.FromByteArray(bytes)), 0);
        }

        public static byte[] ToByteArray(double value)
        {
            return DInt.ToByteArray(BitConverter.ToInt32(BitConverter.GetBytes((float)value), 0));
        }
    }
}
