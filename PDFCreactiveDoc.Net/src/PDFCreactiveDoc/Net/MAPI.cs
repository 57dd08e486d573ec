/*
 * Collects file paths and hands them to Simple MAPI's MAPISendMail, which opens the default mail
 * client's compose window. AddAttachment only appends to a list. SendMailPopup builds a
 * MapiMessage, lays the attachment descriptors one after another in unmanaged memory, and makes
 * the call. A finally block frees that memory whether the call returns or throws. Sending does not
 * clear the list, so the collected files remain for a later call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace PDFCreactiveDoc.Net
{
    /// <summary>
    /// Sends mail through Simple MAPI: MAPISendMail of MAPI32.DLL opens the mail client's compose
    /// window with the attached files.
    /// </summary>
    public class MAPI
    {
        /// <summary>
        /// MAPI_LOGON_UI lets MAPI show a logon dialog when no session exists; MAPI_DIALOG makes it
        /// show the compose window instead of sending at once.
        /// </summary>
        private const int MAPI_LOGON_UI = 0x00000001;
        private const int MAPI_DIALOG = 0x00000008;

        private List<string> fAttachments = new List<string>();

        /// <summary>
        /// Field order and types mirror the native MapiMessage structure and must not be reordered.
        /// Each int stands for a native ULONG, and strings go across as ANSI char pointers, with
        /// null ones sent as null pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiMessage
        {
            public int ulReserved;
            public string lpszSubject;
            public string lpszNoteText;
            public string lpszMessageType;
            public string lpszDateReceived;
            public string lpszConversationID;
            public int flFlags;
            public IntPtr lpOriginator;
            public int nRecipCount;
            public IntPtr lpRecips;
            public int nFileCount;
            public IntPtr lpFiles;
        }

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class MapiFileDesc
        {
            public int ulReserved;
            public int flFlags;
            public int nPosition;
            public string lpszPathName;
            public string lpszFileName;
            public IntPtr lpFileType;
        }

        [DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
        private static extern int MAPISendMail(IntPtr aSession, IntPtr aUIParam, MapiMessage aMessage, int aFlags, int aReserved);

        public void AddAttachment(string aFileName)
        {
            fAttachments.Add(aFileName);
        }

        /// <summary>
        /// Opens the compose window with the subject, body and attachments and no recipient, so the
        /// user fills them in. Returns the MAPI result, 0 on success.
        /// </summary>
        public int SendMailPopup(string aSubject, string aBody)
        {
            MapiMessage lMessage = new MapiMessage();
            lMessage.lpszSubject = aSubject;
            lMessage.lpszNoteText = aBody;
            lMessage.nFileCount = fAttachments.Count;
            // Each descriptor takes lSize bytes in the block. With sequential layout that is 24
            // bytes in a 32-bit process (six 4-byte fields) and 40 in a 64-bit one (three ints, 4
            // bytes of padding, three 8-byte pointers), so the third file starts at offset 2 * 40
            // = 80 there.
            int lSize = Marshal.SizeOf(typeof(MapiFileDesc));
            if (fAttachments.Count > 0)
            {
                lMessage.lpFiles = Marshal.AllocHGlobal(lSize * fAttachments.Count);
                for (int i = 0; i < fAttachments.Count; i++)
                {
                    MapiFileDesc lFile = new MapiFileDesc();
                    lFile.nPosition = -1;  // the client places the attachment
                    lFile.lpszPathName = fAttachments[i];
                    lFile.lpszFileName = Path.GetFileName(fAttachments[i]);
                    // The false argument is used because the memory is fresh and holds no earlier
                    // strings to free; the ANSI copies of the two names made here are released
                    // later by DestroyStructure.
                    Marshal.StructureToPtr(lFile, new IntPtr(lMessage.lpFiles.ToInt64() + i * lSize), false);
                }
            }
            try
            {
                // No session and no parent window are passed, and nRecipCount stays 0, so the user
                // picks the recipients in the dialog.
                return MAPISendMail(IntPtr.Zero, IntPtr.Zero, lMessage, MAPI_LOGON_UI | MAPI_DIALOG, 0);
            }
            finally
            {
                for (int i = 0; i < fAttachments.Count; i++)
                    Marshal.DestroyStructure(new IntPtr(lMessage.lpFiles.ToInt64() + i * lSize), typeof(MapiFileDesc));
                // With no attachments lpFiles was never set and is still IntPtr.Zero, so there is
                // nothing to free.
                if (lMessage.lpFiles != IntPtr.Zero)
                    Marshal.FreeHGlobal(lMessage.lpFiles);
            }
        }
    }
}
