/*
 * Proxy whose methods Java calls by name: login hands control to CloseAntiAddiction's callback,
 * logout returns to LogoScene, finishGame quits the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class YSDKListener : AndroidJavaProxy
{
    public YSDKListener() : base("com.brirarix.common.ysdk.YSDKListener") { }

    #region  提供给java的方法 给java提供的接口

    public void login()
    {
        UnityCallJavaMgr.Instance.CloseAntiAddiction();
    }

    public void logout()
    {
        // The check keeps a logout that arrives while on LogoScene from reloading it.
        if (SceneManager.GetActiveScene().name != "LogoScene")
        {
            SceneManager.LoadScene("LogoScene");
        }
        
    }

    public void finishGame()
    {
        Application.Quit();
    }
    #endregion


}
