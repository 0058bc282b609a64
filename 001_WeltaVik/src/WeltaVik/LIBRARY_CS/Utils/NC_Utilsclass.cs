using WeltaVik;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DRATELOR.Utils
{
    public static class Nc_Utils
    {
        /// <summary>
        /// Convert an Int32 variable to a short (UInt16) LowWord and short (UInt16) HighWord
        /// </summary>
        /// <param name="IntVal"></param>
        /// <param name="LowWord"></param>
        /// <param name="HighWord"></param>
        public static void IntTOWord(int IntVal, out UInt16 LowWord, out UInt16 HighWord)
        {
            byte[] rbytes;
            // BitConverter follows the host byte order, so on a little-endian host LowWord holds
            // bits 0-15. For example, 0x12345678 gives LowWord 0x5678 and HighWord 0x1234.
            rbytes = BitConverter.GetBytes(IntVal);
            LowWord = BitConverter.ToUInt16(rbytes, 0);
            HighWord = BitConverter.ToUInt16(rbytes, 2);
        }
        /// <summary>
        /// Convert a LowWord and HighWord to Int32 variable
        /// </summary>
        /// <param name="IntVal"></param>
        /// <param name="LowWord"></param>
        /// <param name="HighWord"></param>
        /// 
        public static void WordTOInt(out int IntVal, UInt16 LowWord, UInt16 HighWord)
        {
            byte[] rbytes = new byte[4];

            rbytes[0] = BitConverter.GetBytes(LowWord)[0];
            rbytes[1] = BitConverter.GetBytes(LowWord)[1];
            rbytes[2] = BitConverter.GetBytes(HighWord)[0];
            rbytes[3] = BitConverter.GetBytes(HighWord)[1];

            // This reverses IntTOWord. A HighWord of 0x8000 or more gives a negative result, so
            // LowWord 0xFFFE with HighWord 0xFFFF gives -2.
            IntVal = BitConverter.ToInt32(rbytes, 0);
        }
        /// <Summary>
        /// Convert an Int32 List to a List of two short variables (HW and LW containter). 
        /// Need to convert the list for sending data towards the PLC.
        /// </Summary>
        /// <param name="UintVal"></param>
        /// <returns></returns>
        /// 
        public static List<UInt16> IntTOWordList(List<int> UintVal)
        {
            UInt16 LowWord, HighWord;
            List<UInt16> returnList = new List<UInt16>();
            // Each value becomes two entries, low word first, so the output is twice as long as
            // the input. An empty list gives an empty list.
            foreach (int IntVal in UintVal) {
                IntTOWord(IntVal, out LowWord, out HighWord);
                returnList.Add(LowWord);
                returnList.Add(HighWord);
            }
            return returnList;
        }
        /// <Summary>
        /// Convert a List of two short variables (HW and LW containter) to an Int32 List. To display/change values.
        /// </Summary>
        /// <param name="UintVal"></param>
        /// <returns></returns>
        /// 
        public static List<int> WordTOIntList(List<UInt16> UintVal)
        {
            int IntVal;
            List<int> returnList = new List<int>();
            // Words are read in (low, high) pairs, so the input is expected to have an even count.
            for (int i = 0; i < UintVal.Count; i += 2) {
                WordTOInt(out IntVal, UintVal[i], UintVal[i + 1]);
                returnList.Add(IntVal);
            }
            return returnList;
        }


        /// <summary>
        /// Convert an UInt32 variable to a short (UInt16) LowWord and short (UInt16) HighWord
        /// </summary>
        /// <param name="UintVal"></param>
        /// <param name="LowWord"></param>
        /// <param name="HighWord"></param>
        public static void UIntTOWord(UInt32 UintVal, out UInt16 LowWord, out UInt16 HighWord)
        {
            byte[] rbytes;
            rbytes = BitConverter.GetBytes(UintVal);
            LowWord = BitConverter.ToUInt16(rbytes, 0);
            HighWord = BitConverter.ToUInt16(rbytes, 2);
        }
        /// <summary>
        /// Convert a LowWord and HighWord to UInt32 variable
        /// </summary>
        /// <param name="UintVal"></param>
        /// <param name="LowWord"></param>
        /// <param name="HighWord"></param>
        /// 
        public static void WordTOUint(out UInt32 UintVal, UInt16 LowWord, UInt16 HighWord)
        {
            byte[] rbytes = new byte[4];

            rbytes[0] = BitConverter.GetBytes(LowWord)[0];
            rbytes[1] = BitConverter.GetBytes(LowWord)[1];
            rbytes[2] = BitConverter.GetBytes(HighWord)[0];
            rbytes[3] = BitConverter.GetBytes(HighWord)[1];

            UintVal = BitConverter.ToUInt32(rbytes, 0);
        }
        /// <Summary>
        /// Convert a UInt32 List to a List of two short variables (HW and LW containter). 
        /// Need to convert the list for sending data towards the PLC.
        /// </Summary>
        /// <param name="UintVal"></param>
        /// <returns></returns>
        /// 
        public static List<UInt16> UIntTOWordList(List<UInt32> UintVal)
        {
            UInt16 LowWord, HighWord;
            List<UInt16> returnList = new List<UInt16>();
            foreach (UInt32 val in UintVal) {
                UIntTOWord(val, out LowWord, out HighWord);
                returnList.Add(LowWord);
                returnList.Add(HighWord);
            }
            return returnList;
        }
        /// <Summary>
        /// Convert a List of two short variables (HW and LW containter) to a UInt32 List. To display/change values.
        /// </Summary>
        /// <param name="UintVal"></param>
        /// <returns></returns>
        /// 
        public static List<UInt32> WordTOUintList(List<ushort> UintVal)
        {
            uint val;
            List<UInt32> returnList = new List<UInt32>();
            // The i + 1 bound stops the loop before a trailing word that has no partner, so that
            // word is dropped. Five words give two values.
            for (int i = 0; i + 1 < UintVal.Count; i += 2) {
                WordTOUint(out val, UintVal[i], UintVal[i + 1]);
                returnList.Add(val);
            }
            return returnList;
        }

        /// <summary>
        /// Write an entire file to the filesystem reference given, such as "CNC\MMC.20\USER\sinumerik\hmi\N_TALDAREN_BT_INC_MPF101\N_TOOL_DA_MPF100"
        /// <param name="fileContent">A string of the entire file to write to the filepath given</param>
        /// <param name="fileReference">A FileStream object that references the file you want to write to</param>
        /// </summary>
        public static void WriteLocalFile(String fileContent, ref FileStream fileReference)
        {
            // Disposing the writer also closes the FileStream it wraps, so the caller's stream
            // cannot be used after this returns.
            using (var writer = new StreamWriter(fileReference)) {
                writer.Write(fileContent);
            }
        }
        /// <summary>
        /// Read an entire file from the filesystem reference given, such as "CNC\MMC.20\USER\sinumerik\hmi\N_TALDAREN_BT_INC_MPF101\N_TOOL_DA_MPF100"
        /// <param name="fileReference">A FileStream object that references the file you want to read from</param>
        /// </summary>
        public static String ReadLocalFile(FileStream fileReference)
        {
            // The reader is not disposed, so the stream stays open and the caller still owns it.
            // Reading starts at the stream's current position.
            StreamReader readerContent = new StreamReader(fileReference);
            String contentString = readerContent.ReadToEnd();
            return contentString;
        }


        /// <summary>
        /// Get a string UNTIL a certain character is given. 
        /// Useful when extracting a substring before the "[" character. 
        /// Eg:
        /// GetUntilOrEmpty("Tool_Type[10]", "[")
        /// returns "Tool_Type"
        /// </summary>
        /// <param name="text"></param>
        /// <param name="stopAt"></param>
        /// <returns></returns>
        public static String GetUntilOrEmpty(string text, string stopAt = "[")
        {
            if (!String.IsNullOrWhiteSpace(text)) {
                int charLocation = text.IndexOf(stopAt, StringComparison.Ordinal);

                // A stopAt found at index 0 also yields an empty string, because the test is > 0
                // rather than >= 0. For example, "[3]" returns "". Null, whitespace or a missing
                // stopAt give an empty string as well.
                if (charLocation > 0) {
                    return text.Substring(0, charLocation);
                }
            }
            return String.Empty;
        }


        /// <summary>
        /// Given a relative directory path and an image name (with no extension), convert the file to bytes, and encode it as a Base64 string.
        /// Try to find any VALID_FILE_FORMATS that match the pattern: {directoryPath + "\\" + imageName + VALID_FILE_FORMAT}.
        /// 
        /// Base64 string returned with format headers, for example:
        /// string content = "data:image/png;base64," + Convert.ToBase64String(bytes);
        /// </summary>
        /// <param name="imageName"></param>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        public static string FindImageBase64String(string directoryPath, string imageName) {
            // The first format in VALID_IMAGE_FORMATS that exists on disk wins, so the order of
            // that list sets the priority. The format string goes into the MIME header exactly as
            // stored.
            foreach(var VALID_IMAGE_FORMAT in DataStructures.VALID_IMAGE_FORMATS) {
                if(File.Exists(directoryPath + "\\" + imageName + VALID_IMAGE_FORMAT)) {
                    return "data:image/" + VALID_IMAGE_FORMAT + ";base64," + Convert.ToBase64String(File.ReadAllBytes(directoryPath + "\\" + imageName + VALID_IMAGE_FORMAT));
                }
            }
            // An empty string means no file was found in any format.
            return "";
        }

        /// <summary>
        /// Retrieves IEnumerable with distinct keys.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>
        (this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            // Evaluation is deferred and only the first element of each key is yielded. Keys are
            // compared with the default equality comparer for TKey.
            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source) {
                if (seenKeys.Add(keySelector(element))) {
                    yield return element;
                }
            }
        }

        public static Boolean[] IntToBool(int val)
        {
            return IntToBool(new int[] { val });
        }

        public static Boolean[] IntToBool(int[] val)
        {
            // BitArray gives 32 flags per int, with index 0 as the least significant bit of the
            // first int. For example, 5 gives true, false, true, then 29 false values.
            return new BitArray(val.ToArray()).Cast<bool>().ToArray();
        }

    }
}
