/*
 * Finds numeric switches such as -B, -W and -M anywhere in the process command line, ignoring
 * case. It returns 0 when a switch is absent, and posts a message to the window handle given by
 * -W.
 */
using System;
using System.Text.RegularExpressions;

namespace Ascent {

public class CommandLine {

    public static int GetCommandLineBatchID() {
        return GetOptionNumber("-B[0-9]+");
    }

    public static void NotifyBatchManager() {
        int hWnd = GetOptionNumber("-W[0-9]+");
        int msg  = GetOptionNumber("-M[0-9]+");

        if (hWnd != 0) Win32.PostMessage((IntPtr)hWnd, msg, 0, 0);
    }

    private static int GetOptionNumber(string pattern) {
        Regex rx       = new Regex(pattern, RegexOptions.IgnoreCase);
        Match result   = rx.Match(Environment.CommandLine);

        // The first two characters are removed, so "-b17" yields 17.
        if (result.Success) return Convert.ToInt32(result.Value.Remove(0,2));

        return 0;
    }

}}
