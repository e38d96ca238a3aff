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
        int i = 0;
        while (true)
        {
            int index = i;
            int count = chars.Length;
            if (index >= count)
            {
                break;
            }
            char c = input[i];
            byte low = (byte)(c ^ length - i);
            byte high = (byte)(c >> 8 ^ i);
            chars[i] = (char)(high << 8 | low);
            i++;
        }
        string result = new string(chars);
        return string.Intern(result);
    }
}
