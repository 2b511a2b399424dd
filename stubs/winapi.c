/*
 * 替身:Windows 的 kernel32.dll WinExec 和 user32.dll GetLastInputInfo,在非 Windows 下编译成
 * libwinapi.so 放在程序目录,由 App.config 的 dllmap 指过来。
 * WinExec 不执行命令,只把命令行追加到和 stubs/cmd.exe 相同的日志,返回 33(成功)。
 * GetLastInputInfo 用 X 的 XScreenSaverQueryInfo 取空闲时间,换算成 Environment.TickCount 同一时钟(开机毫秒数)。
 */
#include <stdio.h>
#include <stdlib.h>
#include <time.h>
#include <X11/Xlib.h>
#include <X11/extensions/scrnsaver.h>

typedef struct { unsigned int cbSize; unsigned int dwTime; } LASTINPUTINFO;

unsigned int WinExec(const char *lpCmdLine, unsigned int uCmdShow)
{
    char path[4096];
    const char *log = getenv("CMD_EXE_LOG");
    if (log == NULL) {
        const char *tmp = getenv("TMPDIR");
        snprintf(path, sizeof path, "%s/cmd_exe.log", tmp ? tmp : "/tmp");
        log = path;
    }
    FILE *f = fopen(log, "a");
    if (f == NULL)
        return 2;
    fprintf(f, "WinExec %s\n", lpCmdLine);
    fclose(f);
    return 33;
}

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    struct timespec ts;
    Display *display = XOpenDisplay(NULL);
    if (display == NULL)
        return 0;
    XScreenSaverInfo *info = XScreenSaverAllocInfo();
    int ok = XScreenSaverQueryInfo(display, DefaultRootWindow(display), info);
    unsigned long idle = info->idle;
    XFree(info);
    XCloseDisplay(display);
    if (!ok)
        return 0;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    plii->dwTime = (unsigned int)(ts.tv_sec * 1000 + ts.tv_nsec / 1000000 - idle);
    return 1;
}
