/*
 * Strips the "data": key, quotes, braces, brackets and newlines from the text, then splits it on
 * commas.
 */
using System;
using UnityEngine;

public class AppTools
{
    public static string[] GetJason(string sJason)
    {
        return sJason.Replace("\"data\":", "").Replace("\"", "").Replace("{", "").Replace("}", "").Replace("\n", "").Replace("[", "").Replace("]", "").Split(',');
    }
}
