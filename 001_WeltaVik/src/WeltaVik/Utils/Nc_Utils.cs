/*
 * Static helpers that split 32-bit signed and unsigned integers into pairs of 16-bit words and
 * join them back, turn numbers into byte and bit arrays, reverse byte order, read and write whole
 * text through a caller's FileStream, pull comma-separated parameters out of NC code lines, map
 * magazine enum values, and find a neutral culture by three-letter code. Each split and its join
 * take the bytes in the same BitConverter order, so a value survives the round trip. The list
 * forms emit the low word before the high word for each value, and read them back in pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using static WeltaVik.Models.DataStructures;

namespace WeltaVik.Utils
{
    internal static class Nc_Utils
    {
        /// <summary>
        /// On a little-endian machine 0x12345678 gives LowWord 0x5678 and HighWord 0x1234, and -1
        /// gives 0xFFFF for both.
        /// </summary>
        internal static void IntTOWord(int IntVal, out ushort LowWord, out ushort HighWord)
        {
            System.Byte[] converted = BitConverter.GetBytes(IntVal);

            LowWord = BitConverter.ToUInt16(converted, 0);
            HighWord = BitConverter.ToUInt16(converted, 2);
        }

        internal static void WordTOInt(out Int32 IntVal, UInt16 LowWord, UInt16 HighWord)
        {
            // Rebuilds the four bytes in the order IntTOWord takes them, so WordTOInt reverses it;
            // low 0xFFFF with high 0x7FFF gives int.MaxValue on a little-endian machine.
            Byte[] intBytes = new Byte[4];

            intBytes[0] = BitConverter.GetBytes(LowWord)[0];
            intBytes[1] = BitConverter.GetBytes(LowWord)[1];
            intBytes[2] = BitConverter.GetBytes(HighWord)[0];
            intBytes[3] = BitConverter.GetBytes(HighWord)[1];

            IntVal = BitConverter.ToInt32(intBytes, 0);
        }

        internal static List<ushort> IntTOWordList(List<int> UintVal)
        {
            // The result holds two words per input value, so it is twice the input length; an
            // empty input gives an empty list.
            List<ushort> retVal = new List<ushort>();


            foreach (var value in UintVal)
            {
                ushort Low, High;

                IntTOWord(value, out Low, out High);

                retVal.Add(Low);
                retVal.Add(High);
            }

            return retVal;
        }
        internal static List<int> WordTOIntList(List<ushort> UintVal)
        {
            List<int> retVal = new List<int>();


            // Steps two words at a time, so an odd count throws ArgumentOutOfRangeException when
            // UintVal[i + 1] is read for the last word.
            for (int i = 0; i < UintVal.Count; i += 2)
            {
                int Value;
                WordTOInt(out Value, UintVal[i], UintVal[i + 1]);

                retVal.Add(Value);

            }

            return retVal;
        }

        //------------------------------

        internal static void UIntTOWord(UInt32 UintVal, out ushort LowWord, out ushort HighWord)
        {
            // Same split as IntTOWord but without a sign, so 0xFFFFFFFF gives 0xFFFF for both
            // words.
            System.Byte[] converted = BitConverter.GetBytes(UintVal);

            LowWord = BitConverter.ToUInt16(converted, 0);
            HighWord = BitConverter.ToUInt16(converted, 2);
        }

        internal static void WordTOUint(out UInt32 UintVal, UInt16 LowWord, UInt16 HighWord)
        {
            Byte[] intBytes = new Byte[4];

            intBytes[0] = BitConverter.GetBytes(LowWord)[0];
            intBytes[1] = BitConverter.GetBytes(LowWord)[1];
            intBytes[2] = BitConverter.GetBytes(HighWord)[0];
            intBytes[3] = BitConverter.GetBytes(HighWord)[1];

            UintVal = BitConverter.ToUInt32(intBytes, 0);
        }

        internal static List<ushort> UIntTOWordList(List<uint> UintVal)
        {
            List<ushort> retVal = new List<ushort>();


            foreach (var value in UintVal)
            {
                ushort Low, High;

                UIntTOWord(value, out Low, out High);

                retVal.Add(Low);
                retVal.Add(High);
            }

            return retVal;
        }
        internal static List<uint> WordTOUintList(List<ushort> UintVal)
        {
            List<uint> retVal = new List<uint>();


            // As in WordTOIntList, an odd word count throws on the unpaired last element.
            for (int i = 0; i < UintVal.Count; i += 2)
            {
                uint Value;
                WordTOUint(out Value, UintVal[i], UintVal[i + 1]);

                retVal.Add(Value);

            }

            return retVal;
        }

        //------------------------------

        internal static void WriteLocalFile(string fileContent, ref FileStream fileReference)
        {
            // Disposing the StreamWriter also closes the caller's FileStream, so the stream cannot
            // be used after this call; the text goes in at the stream's current position.
            using (StreamWriter streamWriter = new StreamWriter(fileReference))
            {
                streamWriter.Write(fileContent);
            }
        }

        internal static string ReadLocalFile(FileStream fileReference)
        {
            // The reader is not disposed, so the stream stays open; the text runs from the current
            // position to the end, and it is not just the first line.
            StreamReader streamReader = new StreamReader(fileReference);

            string firstLine = streamReader.ReadToEnd();

            return firstLine;
        }

        internal static string GetStringUntilOrEmpty(string text, string stopAt = "[")
        {
            if (!String.IsNullOrWhiteSpace(text))
            {
                int charLocation = text.IndexOf(stopAt, StringComparison.Ordinal);

                // Requiring a position above zero means a separator at index 0 returns empty, as
                // does no match; "ABC[1]" gives "ABC" and "[1]" gives "".
                if (charLocation > 0)
                {
                    return text.Substring(0, charLocation);
                }
            }

            return String.Empty;
        }

        internal static bool[] IntToBits(int val)
        {
            // One int gives 32 bools, least significant bit first.
            return IntToBits(new int[] { val });
        }

        /// <summary>
        /// 0x11223344 becomes 0x33441122 after the half swap, then 0x44332211 after the byte swap.
        /// </summary>
        internal static uint SwapBytes(uint x)
        {
            // swap adjacent 16-bit blocks
            x = (x >> 16) | (x << 16);
            // swap adjacent 8-bit blocks
            return ((x & 0xFF00FF00) >> 8) | ((x & 0x00FF00FF) << 8);
        }

        /// <summary>
        /// Swaps byte order of a 32-bit signed integer
        /// </summary>
        /// <param name="x">The 32-bit signed integer</param>
        /// <returns>A copy of the 32-bit integer that has the byte order swapped</returns>
        internal static int SwapBytes(int x)
        {
            byte[] intAsBytes = BitConverter.GetBytes(x);
            // Reverses the bytes whatever the platform order, so 1 becomes 0x01000000 (16777216).
            Array.Reverse(intAsBytes);
            return BitConverter.ToInt32(intAsBytes, 0);
        }

        internal static bool[] IntToBits(int[] val)
        {
            // Each int adds 32 bools in turn, lowest bit of val[0] at index 0.
            return
                new BitArray(val.ToArray())
                    .Cast<bool>()
                    .ToArray();
        }

        public static bool[] ByteToBits(byte val)
        {
            // Gives 8 bools with bit 0 first; 5 gives true, false, true, then five false.
            return
                new BitArray(new byte[] { val })
                    .Cast<bool>()
                    .ToArray();
        }

        internal static byte[] NumberToByte(object val)
        {
            // Convert.ToInt32 rounds fractional values to the nearest even integer and throws
            // OverflowException outside the int range; the result is always 4 bytes.
            return BitConverter.GetBytes(Convert.ToInt32(val));
        }
        internal static List<byte> IntsToBytes(List<int> ints)
        {
            // Each int adds its 4 bytes in sequence, so the output is four times the input count.
            return ints.SelectMany(BitConverter.GetBytes).ToList();
        }
        internal static List<T> ListOfByteToListOf<T>(byte[] array, Func<byte[], int, T> bitConverter)
        {
            // Integer division drops trailing bytes: 10 bytes with T as int yield values at
            // offsets 0 and 4, and bytes 8 and 9 are ignored.
            int size = Marshal.SizeOf(typeof(T));
            return Enumerable
                .Range(0, array.Length / size)
                .Select(i => bitConverter(array, i * size))
                .ToList();
        }

        internal static SIEMENS_MAGAZINE_TYPE ConvertToSiemensMagazineType(NC_MAGAZINE_TYPE type)
        {
            // DISK maps to REVOLVER, and any value not listed falls back to BOX_MAGAZINE.
            switch (type)
            {
                case NC_MAGAZINE_TYPE.CHAIN:
                    return SIEMENS_MAGAZINE_TYPE.CHAIN;
                case NC_MAGAZINE_TYPE.BOX_MAGAZINE:
                    return SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE;
                case NC_MAGAZINE_TYPE.DISK:
                    return SIEMENS_MAGAZINE_TYPE.REVOLVER;
                case NC_MAGAZINE_TYPE.MAGAZINE_TOOL_BUFFER:
                    return SIEMENS_MAGAZINE_TYPE.MAGAZINE_TOOL_BUFFER;
                case NC_MAGAZINE_TYPE.INVISIBLE_MAGAZINE:
                    return SIEMENS_MAGAZINE_TYPE.INVISIBLE_MAGAZINE;
                default:
                    return SIEMENS_MAGAZINE_TYPE.BOX_MAGAZINE;
            }
        }

        internal static string[] ExtractM154ParametersFromNcCodeLine(string codeLine)
        {
            string[] parameters = new string[1];

            int indexOpenBrackets = 0;
            int indexCloseBrackets = 0;

            // Uses the first '(' or, failing that, the first ';'; "M154(1,2,3)" gives "1","2","3"
            // and "M154;A,B" gives "A","B".
            indexOpenBrackets = codeLine.IndexOf('(');

            if (indexOpenBrackets == -1)
                indexOpenBrackets = codeLine.IndexOf(';');

            indexCloseBrackets = codeLine.IndexOf(')', indexOpenBrackets + 1);

            // A missing ')' takes the parameters up to the end of the line.
            if (indexOpenBrackets != -1 && indexCloseBrackets == -1)
                indexCloseBrackets = codeLine.Length;

            // With neither '(' nor ';' the method returns the one-element array built above, whose
            // only entry is null.
            if (indexOpenBrackets != -1)
            {
                string wipString = codeLine;
                if (indexCloseBrackets != -1)
                    wipString = codeLine.Substring(indexOpenBrackets + 1, indexCloseBrackets - indexOpenBrackets - 1);

                // Trim strips semicolons only at the ends of the extracted text.
                parameters = wipString.Trim(';').Split(',');
            }

            return parameters;
        }

        internal static string[] ExtractM155ParametersFromNcCodeLine(string codeLine, char startBrackets = '[', char endBrackets = ']')
        {
            string[] parameters = new string[1];

            int indexOpenBrackets = 0;
            int indexCloseBrackets = 0;

            // The bracket characters are parameters, '[' and ']' by default; "M155[5,6]" gives
            // "5","6".
            indexOpenBrackets = codeLine.IndexOf(startBrackets);

            if (indexOpenBrackets == -1)
                indexOpenBrackets = codeLine.IndexOf(';');

            indexCloseBrackets = codeLine.IndexOf(endBrackets, indexOpenBrackets + 1);

            if (indexOpenBrackets != -1 && indexCloseBrackets == -1)
                indexCloseBrackets = codeLine.Length;

            if (indexOpenBrackets != -1)
            {
                string wipString = codeLine;
                if (indexCloseBrackets != -1)
                    wipString = codeLine.Substring(indexOpenBrackets + 1, indexCloseBrackets - indexOpenBrackets - 1);

                parameters = wipString.Split(',');
            }
            else
            {
                // Unlike the M154 version, a line with no opener gives an empty array, and no
                // semicolons are trimmed.
                parameters = new string[0];
            }

            return parameters;
        }

        /// <summary>
        /// bitNumber 0 is the least significant bit; for int, bit 31 tests the sign.
        /// </summary>
        public static bool GetBitValue(int b, int bitNumber) => (b & (1 << bitNumber)) != 0;
        public static bool GetBitValue(byte b, int bitNumber) => (b & (1 << bitNumber)) != 0;

        public static CultureInfo GetCultureFromThreeLetter(string threeLetter)
        {
            // Compares the three-letter ISO language name ignoring case among neutral cultures
            // only, returning the first match or null when none matches.
            return CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .Where(ci => string.Equals(ci.ThreeLetterISOLanguageName, threeLetter, StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault();
        }
    }
}
