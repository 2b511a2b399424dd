using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>
/// 电脑空闲判断(距最后一次键盘鼠标操作的时间)
/// </summary>
public static class Class_电脑空闲判断
{
    [StructLayout(LayoutKind.Sequential)]
    private struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }

    [DllImport("user32.dll")]
    private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

    /// <summary>
    /// 空闲的毫秒数
    /// </summary>
    public static long GetIdleTick()
    {
        LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
        vLastInputInfo.cbSize = (uint)Marshal.SizeOf(vLastInputInfo);
        if (!GetLastInputInfo(ref vLastInputInfo))
        {
            return 0;
        }
        return unchecked((uint)Environment.TickCount - vLastInputInfo.dwTime);
    }

    /// <summary>
    /// 移动一下鼠标,空闲时间重新计算
    /// </summary>
    public static void set_移动鼠标()
    {
        Point point = Cursor.Position;
        Cursor.Position = new Point(point.X + 1, point.Y + 1);
        Cursor.Position = point;
    }
}
