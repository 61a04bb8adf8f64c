using UnityEngine;

/// <summary>
/// Per-user settings bag.
/// </summary>
public class UserData
{
    public bool httpDebug;//成功跳转是:true,不成功跳转:false
    public string headImg;//用户头像路径
    public string token;//用户唯一ID
    public bool showLog;//日志是否开启
}
