/*
 * Receives the Java privacy-dialog result through a proxy and forwards it to UnityCallJavaMgr's
 * agree or disagree callback; on agreement it also refreshes the login token if a user is already
 * logged in.
 */
using UnityEngine;
public class PersonGuideListener : AndroidJavaProxy
{
    public PersonGuideListener() : base("com.brirarix.unity.listener.UnityPersonGuideListener") { }

    public void onAgree()
    {
        Debug.Log("同意隐私协议");
        UnityCallJavaMgr.Instance.AradioIsAgree(true);
        // IsLogin calls Java without a try/catch, so an exception there stops the token refresh
        // from running.
        if (UnityCallJavaMgr.Instance.IsLogin())
        {
            UnityCallJavaMgr.Instance.OnRefreshToken();
        }
    }

    public void onDisagree()
    {
        Debug.Log("不同意隐私协议");
        UnityCallJavaMgr.Instance.AradioIsAgree(false);
    }
}
