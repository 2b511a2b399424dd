using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// 延时,等待时界面仍能响应
/// </summary>
public class Yanshi
{
    public void yanshi(int int_毫秒)
    {
        Stopwatch stopwatch = Stopwatch.StartNew();
        while (stopwatch.ElapsedMilliseconds < int_毫秒)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }
}
