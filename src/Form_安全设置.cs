using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// 安全设置(卸载时删除开始菜单文件夹)
/// </summary>
public class Form_安全设置 : Form
{
    /// <summary>
    /// 删除开始菜单里软件的文件夹(当前用户和所有用户)
    /// </summary>
    public void delete_删除开始菜单文件夹()
    {
        foreach (Environment.SpecialFolder 文件夹 in new Environment.SpecialFolder[] { Environment.SpecialFolder.Programs, Environment.SpecialFolder.CommonPrograms })
        {
            try
            {
                string str_开始菜单 = Environment.GetFolderPath(文件夹);
                if (str_开始菜单 != "" && Directory.Exists(Path.Combine(str_开始菜单, Application.ProductName)))
                {
                    Directory.Delete(Path.Combine(str_开始菜单, Application.ProductName), true);
                }
            }
            catch
            {
            }
        }
    }
}
