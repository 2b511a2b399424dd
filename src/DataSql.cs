using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

/// <summary>
/// 数据库操作(SQLite,数据文件在软件目录下,没有时自动创建)
/// </summary>
public static class DataSql
{
    #region 连接
    private static string get_连接字符串()
    {
        string str_数据文件 = Path.Combine(Class_all.str_软件运行目录, "data.db");
        bool bool_新建 = !File.Exists(str_数据文件);
        string str_连接 = "Data Source=" + str_数据文件;
        if (bool_新建)
        {
            set_创建数据表(str_连接);
        }
        return str_连接;
    }

    //建表,限玩模式只有一行设置
    private static void set_创建数据表(string str_连接)
    {
        using (SQLiteConnection conn = new SQLiteConnection(str_连接))
        {
            conn.Open();
            string sql = "create table dingshiguanji(编号 integer primary key autoincrement,执行任务 text,执行命令 text,分类 text,状态 text,开关 text,执行时间 text,等待时间 integer,每次执行日期 text,每周执行日期 text,每月执行日期 text,执行等待时间 text,提醒内容 text,上次执行时间 text);" +
                "create table xwms(开关 text,每次使用时间 text,每次限制时间 text,提醒时间 text,星期一 text,星期二 text,星期三 text,星期四 text,星期五 text,星期六 text,星期日 text,已使用时间 text,限玩截止时间 text);" +
                "insert into xwms values('False','10','10','10','True','True','True','True','True','True','True','0','');";
            new SQLiteCommand(sql, conn).ExecuteNonQuery();
        }
    }
    #endregion

    #region 查询和更新
    /// <summary>
    /// 查询,返回数据表
    /// </summary>
    public static DataTable Select_DataTable(string sql, params SQLiteParameter[] 参数)
    {
        DataTable dataTable = new DataTable();
        using (SQLiteConnection conn = new SQLiteConnection(get_连接字符串()))
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            cmd.Parameters.AddRange(参数);
            new SQLiteDataAdapter(cmd).Fill(dataTable);
        }
        return dataTable;
    }

    /// <summary>
    /// 添加、修改、删除,有记录受影响返回true
    /// </summary>
    public static bool Update_data(string sql, params SQLiteParameter[] 参数)
    {
        try
        {
            using (SQLiteConnection conn = new SQLiteConnection(get_连接字符串()))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(sql, conn);
                cmd.Parameters.AddRange(参数);
                return cmd.ExecuteNonQuery() > 0;
            }
        }
        catch
        {
            return false;
        }
    }
    #endregion
}
