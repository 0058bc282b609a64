/*
 * Provides two private helpers and two extension lists for this part of the Nc_Osai controller
 * class. One helper pulls the extension from a backslash-separated path, and the other turns an
 * error class and number pair into a readable message. The helpers keep no state and touch no
 * fields, so they can be called in any order. The message builder picks a text table by class,
 * then a text by number, and always returns a string; codes it does not know give a generic text.
 * The extension lists hold fixed, mostly upper-case sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel;
using System.Threading;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.ComponentModel.Design;
using System.Windows.Forms;
using WeltaVik.Siemens;
using System.Net.NetworkInformation;
using System.Net;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace WeltaVik.Osai
{
    public partial class Nc_Osai : Nc
    {
        /// <summary>
        /// Returns the text after the last dot of the last path segment, keeping its original case.
        /// It returns "" when that segment has no dot, ends with a dot, or is empty. A null path
        /// throws when Split is called.
        /// </summary>
        private string getFileExt(string path)
        {
            // Only the name is kept, so a dot in a folder name is ignored: "C:\dir.v2\prog" gives
            // the name "prog". Forward slashes are not split on, so "a/b.c" stays whole as the
            // name.
            string n = path.Split('\\').LastOrDefault();
            // For a non-null input, Split returns at least one element, so LastOrDefault never
            // yields null here. For "prog.tar.cnc" this gives "cnc", and a name such as ".cnc"
            // also gives "cnc".
            string a = n.Split('.').LastOrDefault();
            // With no dot, Split returns the whole name and the comparison matches: "prog" gives
            // "prog" in both variables and the method returns "". A trailing backslash makes both
            // variables empty, which also gives "".
            return n == a ? "" : a;
        }

        /// <summary>
        /// Builds "Osai-Core-Error: &lt;class text&gt;: &lt;detail&gt; (&lt;class&gt;-&lt;num&gt;)"
        /// for classes 2, 3, 4, 5, 6, 10 and 23. For example, class 2 with number 15 returns
        /// "Osai-Core-Error: SERVER error class: No reply to command received within allotted time
        /// (2-15)". Any other class returns the generic text at the end of the method.
        /// </summary>
        private string GetNCErrorMessage(uint errorClass,uint errorNum)
        {
            // classMsg and msg start empty, so a number missing from a class table still returns a
            // message, with an empty detail after the colon.
            string fullMsg = "", classMsg = "", msg = "";

            fullMsg = "Osai-Core-Error: ";
            // Only the pair 0 and 0 takes this shortcut. Class 0 with any other number falls
            // through the switch and gets the generic text.
            if (errorClass == 0 && errorNum == 0)
                return fullMsg + "Generic Error On Function";
            else
            {
                // Each handled class returns from inside its case. Only classes 7, 8 and 9, which
                // break, and classes with no case at all reach the return after the switch.
                switch (errorClass)
                {
                    case 2:
                        classMsg = "SERVER error class";
                        // Numbers 21, 22, 28 and 30 have no case in this table, so they produce an
                        // empty detail, for example "...SERVER error class:  (2-21)".
                        switch (errorNum)
                        {
                            case 1:
                                msg = "Memory for dynamic allocations insufficient";
                                break;
                            case 2:
                                msg = "Impossible to create synchronisation events";
                                break;
                            case 3:
                                msg = "Session aborted and no longer usable";
                                break;
                            case 4:
                                msg = "Session not open";
                                break;
                            case 5:
                                msg = "Impossible to allocate a channel";
                                break;
                            case 6:
                                msg = "Function of a non-existing process requested";
                                break;
                            case 7:
                                msg = "Broadcasting command aborted";
                                break;
                            case 8:
                                msg = "Buffer supplied by function in which the data supplied by the NC are copied is too small";
                                break;
                            case 9:
                                msg = "Session already open";
                                break;
                            case 10:
                                msg = "Broadcasting list invalid";
                                break;
                            case 11:
                                msg = "Realtime command aborted";
                                break;
                            case 12:
                                msg = "Function already active";
                                break;
                            case 13:
                                msg = "Function not yet active";
                                break;
                            case 14:
                                msg = "Reception thread ended";
                                break;
                            case 15:
                                msg = "No reply to command received within allotted time";
                                break;
                            case 16:
                                msg = "NC release to which you are connected is not compatible with communications with server";
                                break;
                            case 17:
                                msg = "Cookie does not identify any communication session";
                                break;
                            case 18:
                                msg = "Realtime thread cannot be created";
                                break;
                            case 19:
                                msg = "No more sections available";
                                break;
                            case 20:
                                msg = "Error in symbol acquisition";
                                break;
                            case 23:
                                msg = "Internal object instance cannot be created";
                                break;
                            case 24:
                                msg = "Broadcasting thread cannot be created";
                                break;
                            case 25:
                                msg = "Function cannot be executed in the numerical control boot phase";
                                break;
                            case 26:
                                msg = "Parameter wrong";
                                break;
                            case 27:
                                msg = "Invalid buffer";
                                break;
                            case 29:
                                msg = "Session identifier (UserSession) is invalid (session closed or never opened)";
                                break;
                            case 31:
                                msg = "Session identifier is invalid (value out of range) or session has been closed automatically by Milevia server";
                                break;
                            case 32:
                                msg = "Error writing registry";
                                break;
                            case 33:
                                msg = "Out of memory";
                                break;
                            case 34:
                                msg = "Function not available (boot phase is not correct or an error has occurred while loading the minimal SW configuration for running the requested command)";
                                break;
                            case 35:
                                msg = "Time-out while waiting for a generic event (used during reboot)";
                                break;
                            case 36:
                                msg = "Error when registering current thread as an OPENControl thread";
                                break;
                            case 37:
                                msg = "Error when launching or running an external process or application";
                                break;
                            case 38:
                                msg = "Function not implemented";
                                break;
                            case 39:
                                msg = "DLL not found";
                                break;
                            case 40:
                                msg = "A function entry point in a DLL was not found";
                                break;
                            case 41:
                                msg = "Error while declaring a shared memory area for data exchange with an application";
                                break;
                            case 42:
                                msg = "Unknown error";
                                break;
                            case 43:
                                msg = "The index of the active AMP in BootAmp.txt is not valid";
                                break;
                            case 44:
                                msg = "Error while reading from the registry";
                                break;
                            case 45:
                                msg = "Registry key not present";
                                break;
                            case 46:
                                msg = "Error while opening a file";
                                break;
                            case 47:
                                msg = "Error while reading data from file";
                                break;
                            case 48:
                                msg = "Error while writing data to file";
                                break;
                            case 49:
                                msg = "CNC name too long";
                                break;
                        }
                        // The uint values are joined in decimal, so the numbers at the end of the
                        // message match the case labels above.
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    case 3:
                        classMsg = "NETBIOS error class";
                        // The case labels in this table are hex, but the message prints the number
                        // in decimal. For example, 0x0A returns "... Session closed (3-10)" and
                        // 0x3F returns "... NETBIOS not loaded (3-63)".
                        switch (errorNum)
                        {
                            case 0x01:
                                msg = "Illegal buffer length";
                                break;
                            case 0x03:
                                msg = "Illegal command";
                                break;
                            case 0x05:
                                msg = "Command timed out";
                                break;
                            case 0x06:
                                msg = "Message incomplete, issue another command";
                                break;
                            case 0x07:
                                msg = "Illegal buffer address";
                                break;
                            case 0x08:
                                msg = "Session number out of range";
                                break;
                            case 0x09:
                                msg = "No resource available";
                                break;
                            case 0x0A:
                                msg = "Session closed";
                                break;
                            case 0x0B:
                                msg = "Command cancelled";
                                break;
                            case 0x0D:
                                msg = "Duplicate name";
                                break;
                            case 0x0E:
                                msg = "Name table full";
                                break;
                            case 0x0F:
                                msg = "No deletions, name has active sessions";
                                break;
                            case 0x11:
                                msg = "Local session table full";
                                break;
                            case 0x12:
                                msg = "Remote session table full";
                                break;
                            case 0x13:
                                msg = "Illegal name number";
                                break;
                            case 0x14:
                                msg = "No callname";
                                break;
                            case 0x15:
                                msg = "Cannot put * in NCB_NAME";
                                break;
                            case 0x16:
                                msg = "Name in use on remote adapter";
                                break;
                            case 0x17:
                                msg = "Name deleted";
                                break;
                            case 0x18:
                                msg = "Session ended abnormally";
                                break;
                            case 0x19:
                                msg = "Name conflict detected";
                                break;
                            case 0x21:
                                msg = "Interface busy, IRET before retrying";
                                break;
                            case 0x22:
                                msg = "Too many commands outstanding, retry later";
                                break;
                            case 0x23:
                                msg = "Ncb_lana_num field invalid";
                                break;
                            case 0x24:
                                msg = "Command completed while cancel occurring";
                                break;
                            case 0x26:
                                msg = "Command not valid to cancel";
                                break;
                            case 0x30:
                                msg = "Name defined by another local process";
                                break;
                            case 0x34:
                                msg = "Environment undefined. RESET required";
                                break;
                            case 0x35:
                                msg = "Required OS resources exhausted";
                                break;
                            case 0x36:
                                msg = "Max number of applications exceeded";
                                break;
                            case 0x37:
                                msg = "No saps available for netbios";
                                break;
                            case 0x38:
                                msg = "Requested resources are not available";
                                break;
                            case 0x39:
                                msg = "Invalid ncb address or length > segment";
                                break;
                            case 0x3B:
                                msg = "Invalid NCB DDID";
                                break;
                            case 0x3C:
                                msg = "Lock of user area failed";
                                break;
                            case 0x3F:
                                msg = "NETBIOS not loaded";
                                break;
                            case 0x40:
                                msg = "System error";
                                break;
                        }
                        // Any number not listed, such as 0x02 or 0x25, returns the class text with
                        // an empty detail.
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    case 4:
                        classMsg = "CNC error class";
                        // The CNC codes fall in two groups, 0x01xx and 0x02xx. For example, 0x0101
                        // is printed as "(4-257)" and 0x0200 as "(4-512)".
                        switch (errorNum)
                        {
                            case 0x0101:
                                msg = "Command unknown";
                                break;
                            case 0x0102:
                                msg = "No channel available";
                                break;
                            case 0x0103:
                                msg = "Tick requested not multiple of system tick";
                                break;
                            case 0x0104:
                                msg = "Id channel wrong";
                                break;
                            case 0x0105:
                                msg = "Data acquisition still underway";
                                break;
                            case 0x0106:
                                msg = "Channel not configured";
                                break;
                            case 0x0107:
                                msg = "Error on stop trigger";
                                break;
                            case 0x0108:
                                msg = "Channel already configured for other types of data";
                                break;
                            case 0x0109:
                                msg = "Error codes for Dry Run functions";
                                break;
                            case 0x0200:
                                msg = "Process not configured";
                                break;
                            case 0x0201:
                                msg = "Axis not present in process";
                                break;
                            case 0x0202:
                                msg = "Dry run not configured";
                                break;
                            case 0x0203:
                                msg = "Dry run already being executed";
                                break;
                            case 0x0204:
                                msg = "Dry run already in stop status";
                                break;
                        }
                        // Numbers between the two groups, such as 0x010A to 0x01FF, have no case
                        // and return an empty detail.
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    case 5:
                        classMsg = "FILESYSTEM error class";
                        // Number 11 has no case in this file-system table, so it returns an empty
                        // detail.
                        switch (errorNum)
                        {
                            case 1:
                                msg = "An error has occurred while opening a transaction with the target for file transfer.";
                                break;
                            case 2:
                                msg = "An error has occurred while closing a transaction with the target for file transfer.";
                                break;
                            case 3:
                                msg = "Invalid file ID.";
                                break;
                            case 4:
                                msg = "The number of transaction is not valid.";
                                break;
                            case 5:
                                msg = "Error opening file.";
                                break;
                            case 6:
                                msg = "Error closing file.";
                                break;
                            case 7:
                                msg = "A file path containing wildcards was passed to a function that does not support wildcards.";
                                break;
                            case 8:
                                msg = "Error reading data from file.";
                                break;
                            case 9:
                                msg = "Error writing data to file.";
                                break;
                            case 10:
                                msg = "The logical drive was not found on the target.";
                                break;
                            case 12:
                                msg = "The specified file path was not valid.";
                                break;
                            case 13:
                                msg = "An attempt was made to create a logical drive on the target with the same name as an existing logical drive.";
                                break;
                            case 14:
                                msg = "The invoked function requires a different security level on the target.";
                                break;
                            case 15:
                                msg = "A logical drive cannot be created on a remote PC.";
                                break;
                            case 16:
                                msg = "Insufficient disk space to complete the requested operation.";
                                break;
                            case 17:
                                msg = "The requested file was not found.";
                                break;
                        }
                        // Every file-system message keeps its own trailing period, so the full
                        // text shows a period right before the parenthesised code.
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    case 6:
                        classMsg = "WINDOWS error class";
                        // Win32Exception(int) looks up the system message for that Win32 error
                        // code. This class therefore has no fixed table, and the text depends on
                        // the operating system's message resources and language. The uint is cast
                        // to int, so a value above int.MaxValue gives a negative code in an
                        // unchecked context.
                        Win32Exception w32ex = new Win32Exception((int)errorNum);
                        msg = w32ex.Message;
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    // This table covers only numbers 1 to 5. Any other number returns the class
                    // text with an empty detail.
                    case 10:
                        classMsg = "DLL_INTERFACE error class";
                        switch (errorNum)
                        {
                            case 1:
                                msg = "The server has been created more than once";
                                break;
                            case 2:
                                msg = "An error has occurred during the creation of the Milevia server";
                                break;
                            case 3:
                                msg = "A function has been called without having created the Milevia server";
                                break;
                            case 4:
                                msg = "One or more function input parameters are not valid";
                                break;
                            case 5:
                                msg = "Option A06 -MileviaLink communication- for network communications with external applications is not enabled on the CNC you are trying to connect to";
                                break;
                        }
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    // classMsg is never set in this case, so the output has an empty class part.
                    // For example, number 161 returns "Osai-Core-Error: : file_not_valid
                    // (23-161)".
                    case 23:
                        switch (errorNum)
                        {
                            case 1:
                                msg = "file_not_valid";
                                break;
                            case 161:
                                msg = "file_not_valid";
                                break;
                        }
                        // Numbers other than 1 and 161 in this class give both an empty class part
                        // and an empty detail, for example "Osai-Core-Error: :  (23-5)".
                        return fullMsg + classMsg + ": " + msg + " (" + errorClass + "-" + errorNum + ")";
                    // Classes 7, 8 and 9 leave the switch on purpose and get the same generic text
                    // as unknown classes.
                    case 7:
                        break;
                    case 8:
                        break;
                    case 9:
                        break;
                }
                // The prefix already ends in a space, so the result has two spaces after the
                // colon. For example, class 7 with number 3 returns "Osai-Core-Error:  Generic
                // Osai Error - Class: 7  Num: 3".
                return fullMsg + " Generic Osai Error - Class: " + errorClass + "  Num: " + errorNum;
            }
        }

        /// <summary>
        /// Both lists are static and shared by every instance of the class. EXT_PP includes the
        /// empty string, and getFileExt returns that value for a name without an extension. The
        /// entries are upper case, while getFileExt keeps the input's case, so "prog.cnc" yields
        /// "cnc", which List.Contains would not match against "CNC" unless the caller converts the
        /// case first.
        /// </summary>
        private static List<string> EXT_PP = new List<string>() { "", "TXT", "CNC", "INI" }, EXT_IMG = new List<string>() { "PNG", "JPG", "JPEG" };

    }
}
