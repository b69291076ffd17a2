using System;
using System.Text;

namespace Toolbox
{
    public static class BString
    {
        /// <summary>
        /// Checks, if a string is emptiy (null or "" or "   ")
        /// </summary>
        /// <param name="value">a string or null</param>
        /// <returns>true if the string is null or empty</returns>
        public static bool IsNullOrEmpty(string value)
        {
            // Whitespace-only counts as empty, unlike String.IsNullOrEmpty; "   " gives true.
            if (value != null) value = value.Trim();
            return String.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Repeats a string value n times and returns the result
        /// </summary>
        /// <param name="value">the string to repeat</param>
        /// <param name="count">the repeating count</param>
        /// <returns>the repeated string</returns>
        public static string Repeat(string value,int count)
        {
            // A count of 0 gives ""; a negative count throws ArgumentOutOfRangeException from
            // StringBuilder.Insert.
            StringBuilder sb = new StringBuilder();
            sb.Insert(0, value, count);
            return sb.ToString();
        }

        /// <summary>
        /// Splits a string by the '|' character
        /// </summary>
        /// <param name="value">string for split</param>
        /// <returns>a splitted string vector</returns>
        public static string[] Split(string value)
        {
            // Empty fields are kept, so "a||b" gives three entries, the middle one "".
            return Split(value, '|');
        }

        /// <summary>
        /// Splits a string by the specified seperator
        /// </summary>
        /// <param name="value">string for split</param>
        /// <param name="seperator">Division character</param>
        /// <returns>a splitted string vector</returns>
        public static string[] Split(string value, char seperator)
        {
            return Split(value, seperator, StringSplitOptions.None);
        }

        /// <summary>
        /// Splits a string by the specified seperator
        /// </summary>
        /// <param name="value">string for split</param>
        /// <param name="seperator">Division character</param>
        /// <param name="options">some splitting options</param>
        /// <returns>a splitted string vector</returns>
        public static string[] Split(string value, char seperator, StringSplitOptions options)
        {
            // value must not be null.
            return value.Split(new char[] { seperator }, options);
        }

        /// <summary>
        /// Splits a string by the specified seperator
        /// </summary>
        /// <param name="value">string for split</param>
        /// <param name="seperator">Division character</param>
        /// <returns>a splitted string vector</returns>
        public static string[] Split(string value, string seperator)
        {
            return Split(value, seperator, StringSplitOptions.None);
        }

        /// <summary>
        /// Splits a string by the specified seperator
        /// </summary>
        /// <param name="value">string for split</param>
        /// <param name="seperator">Division character</param>
        /// <param name="options">some splitting options</param>
        /// <returns>a splitted string vector</returns>
        public static string[] Split(string value, string seperator, StringSplitOptions options)
        {
            return value.Split(new string[] { seperator }, options);
        }

        /// <summary>
        /// Returns a string matching the rules of Left, Mid and Right from VisualBasic
        /// </summary>
        /// <param name="str">original string</param>
        /// <param name="startIndex">start index</param>
        /// <param name="length">maximal length</param>
        /// <returns>the wanted string</returns>
        public static string SubString(string str, int startIndex, int length)
        {
            // The length is clipped at the end of str, as in VB Mid. For example, ("abcdef", 4,
            // 10) gives "ef", and a startIndex at or past the end gives "". A negative startIndex,
            // or a negative length with startIndex inside the string, throws
            // ArgumentOutOfRangeException.
            if (startIndex + length > str.Length)
                length = str.Length - startIndex;
            return startIndex > str.Length ? string.Empty : str.Substring(startIndex, length);
        }

        /// <summary>
        /// Checks, if a string A is equal to another string B, not case sensitiv
        /// </summary>
        /// <param name="text1"><b>text1</b> is B in <b>text1 == text2</b></param>
        /// <param name="text2"><b>text2</b> is A in <b>text1 == text2</b></param>
        /// <returns>true, if they are equal</returns>
        public static bool IsEqual(string text1, string text2)
        {
            // Two nulls are equal; null and "" are not.
            return 0 == Compare(text1, text2);
        }

        /// <summary>
        /// Compares two strings case insensitive
        /// </summary>
        /// <param name="text1"><b>text1</b> is B in <b>text1 == text2</b></param>
        /// <param name="text2"><b>text2</b> is A in <b>text1 == text2</b></param>
        /// <returns>
        /// if <b>text1</b> is smaller than <b>text2</b>, the return value is smaller than zero.<br />
        /// if <b>text1</b> is greater than <b>text2</b>, the return value is greater than zero.<br />
        /// else the return value is zero.
        /// </returns>
        public static int Compare(string text1, string text2)
        {
            // Uses the current culture; null sorts before any string.
            return String.Compare(text1, text2, true /* case insensitive*/);
        }

        /// <summary>
        /// Reverses a string
        /// </summary>
        /// <param name="text">string value</param>
        /// <returns>reversed string</returns>
        public static string Reverse(string text)
        {
            // Reverses char by char (UTF-16 code units), not by displayed character.
            char[] charArray = text.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }
    }
}
