using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// 加密(MD5,不可还原)
/// </summary>
public static class jiami
{
    public static string Encrypt(string str_原文)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] 结果 = md5.ComputeHash(Encoding.UTF8.GetBytes(str_原文));
            return BitConverter.ToString(结果).Replace("-", "");
        }
    }
}
