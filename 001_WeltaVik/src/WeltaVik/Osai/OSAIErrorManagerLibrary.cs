using System;
using System.Text;
using BriteRa;

namespace WeltaVik
{
    /// <summary>
    /// Text of a translated OSAI message: four lines, as the NC shows them
    /// </summary>
    public struct MESSAGE_TEXT
    {
        public string Line1;
        public string Line2;
        public string Line3;
        public string Line4;
    }

    /// <summary>
    /// Translation of the OSAI error and emergency messages into text
    /// </summary>
    public static class OSAIErrorManagerLibrary
    {
        /// <summary>
        /// Max length of a line of the message (as the NC message lines)
        /// </summary>
        private const int MSG_LINE_LENGTH = 40;

        /// <summary>
        /// Translate a process error message
        /// </summary>
        /// <param name="msgError">error message read from the NC</param>
        /// <param name="msgText">text of the message</param>
        public static void TranslateErrorMsg(ref Milevia.MSG_ERROR msgError, ref MESSAGE_TEXT msgText)
        {
            msgText = FormatMessage(msgError.Code_Err, msgError.Process, msgError.FormatTxt);
        }

        /// <summary>
        /// Translate an emergency message
        /// </summary>
        /// <param name="msgEmerg">emergency message read from the NC</param>
        /// <param name="msgText">text of the message</param>
        public static void TranslateEmergMsg(ref Milevia.MSG_EMERGENCY msgEmerg, ref MESSAGE_TEXT msgText)
        {
            msgText = FormatMessage(msgEmerg.Code_Err, msgEmerg.Process, msgEmerg.FormatTxt);
        }

        private static MESSAGE_TEXT FormatMessage(int code, short process, byte[] formatTxt)
        {
            // The first line holds the code and the process, the others the text of the message
            string text = formatTxt == null ? "" : Encoding.ASCII.GetString(formatTxt).Split('\0')[0].Trim();

            return new MESSAGE_TEXT()
            {
                Line1 = string.Format("{0:X4} - P{1}", code, process),
                Line2 = GetLine(text, 0),
                Line3 = GetLine(text, 1),
                Line4 = GetLine(text, 2)
            };
        }

        private static string GetLine(string text, int index)
        {
            int start = index * MSG_LINE_LENGTH;
            if (start >= text.Length) return "";

            return index == 2 ? text.Substring(start) : text.Substring(start, Math.Min(MSG_LINE_LENGTH, text.Length - start));
        }
    }
}
