/// <summary>
/// 注册状态(软件没有注册功能,始终为未注册)
/// </summary>
public static class BL
{
    public static bool bool是否已注册 = false;
}
