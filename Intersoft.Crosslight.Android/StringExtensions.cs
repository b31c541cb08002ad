/*
 * Adds two string helpers: IsUri reports whether the text parses as an absolute URI, and SplitBy
 * cuts a string into consecutive pieces of a fixed length.
 */
using System;
namespace Intersoft.Crosslight.Android
{
    public static class StringExtensions
    {
        public static bool IsUri(this string str)
        {
            Uri uri;
            return Uri.TryCreate(str, UriKind.Absolute, out uri);
        }

        public static string[] SplitBy(this string value, int size)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Integer division drops any remainder, so "abcdefg" with size 3 gives "abc" and
                // "def". A null or empty value returns an empty array.
                int num = value.Length / size;
                string[] array = new string[num];
                int startIndex = 0;
                for (int i = 0; i < num; i++)
                {
                    array[i] = value.Substring(startIndex, size);
                    startIndex += size;
                }
                return array;
            }
            return new string[0];
        }
    }
}
