using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// 配置文件(软件目录下 config.ini,每行 键=值)
/// </summary>
public static class Config
{
    private static string get_配置文件()
    {
        return Path.Combine(Class_all.str_软件运行目录, "config.ini");
    }

    private static Dictionary<string, string> get_全部配置()
    {
        Dictionary<string, string> 配置 = new Dictionary<string, string>();
        if (File.Exists(get_配置文件()))
        {
            foreach (string str_行 in File.ReadAllLines(get_配置文件(), Encoding.UTF8))
            {
                int i = str_行.IndexOf('=');
                if (i > 0)
                {
                    配置[str_行.Substring(0, i)] = str_行.Substring(i + 1);
                }
            }
        }
        return 配置;
    }

    /// <summary>
    /// 读取,没有时返回空
    /// </summary>
    public static string Read(string key)
    {
        string value;
        return get_全部配置().TryGetValue(key, out value) ? value : "";
    }

    /// <summary>
    /// 保存
    /// </summary>
    public static void Save(string key, string value)
    {
        Dictionary<string, string> 配置 = get_全部配置();
        配置[key] = value;
        List<string> 行 = new List<string>();
        foreach (KeyValuePair<string, string> kv in 配置)
        {
            行.Add(kv.Key + "=" + kv.Value);
        }
        File.WriteAllLines(get_配置文件(), 行, Encoding.UTF8);
    }
}
