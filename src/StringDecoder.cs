/*
 * Reverses a per-character XOR on strings, then interns the result so that equal decoded strings
 * share one instance.
 */
using System.Security.Cryptography;



public class StringDecoder
{
    public StringDecoder()
    {
    }

    public static string Decode(string input)
    {
        int length = input.Length;
        char[] chars = new char[length];
        for (int i = 0; i < chars.Length; i++)
        {
            char c = input[i];
            // Subtraction binds before XOR, so for length 3 the first low byte is XORed with 3 and
            // the last with 1.
            byte low = (byte)(c ^ length - i);
            byte high = (byte)(c >> 8 ^ i);
            chars[i] = (char)(high << 8 | low);
        }
        string result = new string(chars);
        return string.Intern(result);
    }
}
