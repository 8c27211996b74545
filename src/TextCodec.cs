/// <summary>
/// Decode XORs each character's low byte with the string length minus its index and its high byte
/// with the index, then returns the interned result.
/// </summary>
public class TextCodec
{
    public TextCodec()
    {
    }

    public static string Decode(string text)
    {
        int length = text.Length;
        char[] chars = new char[length];
        for (int i = 0; i < chars.Length; i++)
        {
            char ch = text[i];
            byte low = (byte)(ch ^ (length - i));
            byte high = (byte)((ch >> 8) ^ i);
            chars[i] = (char)(high << 8 | low);
        }
        return string.Intern(new string(chars));
    }
}
