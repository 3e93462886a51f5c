/*
 * Declares Win32 user32 functions so managed code can find windows by class or title, walk the
 * window tree, read class names, and change focus, activation, visibility, menus and messages.
 * Handles go in and out as unsigned integers, so a handle from FindWindow, FindWindowEx, GetWindow
 * or GetParent can be passed straight to SendMessage, PostMessage, ShowWindow or
 * SetForegroundWindow. Every import sets CharSet to Ansi, so strings are marshaled as ANSI and the
 * runtime binds to the A variant of a function where one exists.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace TrialNoticeDialog
{
    public class WindowNative
    {
        #region SendMessage

        /// <summary>
        /// SendMessage waits until the target window's procedure has handled the message; p0 is the
        /// window, p1 the message id, and p2 and p3 its two parameters.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SendMessage
        (uint p0, uint p1, uint p2, uint p3);

        #endregion

        #region FindWindow

        /// <summary>
        /// A null class or title matches any window, and the result is 0 when no top-level window
        /// matches.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern UInt32 FindWindow
        (string p0, string p1);

        #endregion

        #region FindWindowEx

        /// <summary>
        /// Searches the children of p0 starting after p1, where 0 starts at the first child, so
        /// calling again with the last result as p1 steps through each match in turn.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "FindWindowEx", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern UInt32 FindWindowEx
        (uint p0, uint p1, string p2, string p3);

        #endregion

        #region PostMessage

        /// <summary>
        /// Unlike SendMessage, this queues the message and returns at once, so true only means the
        /// message was queued.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "PostMessage", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool PostMessage
        (uint p0, uint p1, uint p2, uint p3);

        #endregion

        #region SetForegroundWindow

        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow
        (uint p0);

        #endregion

        #region TrackPopupMenuEx

        [DllImport("User32.dll", EntryPoint = "TrackPopupMenuEx", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool TrackPopupMenuEx
        (uint p0, uint p1, int p2, int p3, uint p4, uint p5);

        #endregion

        #region SetActiveWindow

        [DllImport("User32.dll", EntryPoint = "SetActiveWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint SetActiveWindow
        (uint p0);

        #endregion

        #region SetFocus

        [DllImport("User32.dll", EntryPoint = "SetFocus", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint SetFocus
        (uint p0);

        #endregion

        #region ShowWindow

        [DllImport("User32.dll", EntryPoint = "ShowWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern Boolean ShowWindow
        (uint p0, int p1);

        #endregion

        #region GetForegroundWindow

        [DllImport("User32.dll", EntryPoint = "GetForegroundWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetForegroundWindow();

        #endregion

        #region GetActiveWindow

        [DllImport("User32.dll", EntryPoint = "GetActiveWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetActiveWindow();

        #endregion

        #region GetAncestor

        /// <summary>
        /// p1 picks the relation: 1 for the parent, 2 for the root, 3 for the root owner.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetAncestor", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetAncestor
        (uint p0, int p1);

        #endregion

        #region GetNextWindow

        /// <summary>
        /// Binds the same native GetWindow as the next declaration under another managed name; p1
        /// picks the related window.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetNextWindow
        (uint p0, int p1);

        #endregion

        #region GetWindow (1)

        [DllImport("User32.dll", EntryPoint = "GetWindow", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetWindow
        (uint p0, int p1);

        #endregion

        #region GetClassName

        /// <summary>
        /// p2 is the capacity of p1 in characters; the return is the number of characters copied, 0
        /// on failure, and a longer class name is cut to fit.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetClassName", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetClassName
        (uint p0, StringBuilder p1, int p2);

        #endregion

        #region GetParent

        /// <summary>
        /// Returns 0 when p0 has neither a parent nor an owner.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetParent", CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
        public static extern uint GetParent
        (uint p0);

        #endregion
    }
}
