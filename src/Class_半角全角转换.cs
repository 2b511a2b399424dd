/// <summary>
/// 半角全角转换
/// </summary>
public static class Class_半角全角转换
{
    /// <summary>
    /// 全角转半角(全角空格 12288 转 32,其它全角字符 65281-65374 减 65248)
    /// </summary>
    public static string ToDBC(string input)
    {
        char[] c = input.ToCharArray();
        for (int i = 0; i < c.Length; i++)
        {
            if (c[i] == 12288)
            {
                c[i] = (char)32;
            }
            else if (c[i] > 65280 && c[i] < 65375)
            {
                c[i] = (char)(c[i] - 65248);
            }
        }
        return new string(c);
    }
}
