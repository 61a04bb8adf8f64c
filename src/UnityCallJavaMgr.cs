/*
 * Bridges Unity to the Android activity: each call goes through UnityPlayer's currentActivity,
 * invoking a Java method by name and passing AndroidJavaProxy listeners so Java can call back. The
 * first instance's Awake keeps the object across scenes, caches the activity and shows the loading
 * panel; callers then reach it through Instance. Java-side results come back through the listener
 * classes, which call AradioIsAgree or CloseAntiAddiction, and those run whatever Action the game
 * has assigned.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UnityCallJavaMgr : MonoBehaviour
{

	/// <summary>
	/// 调用 Java 的公用方法和常用属性
	/// </summary>
	private const string JAVA_CLASS_NAME = "com.unity3d.player.UnityPlayer";
	private static UnityCallJavaMgr _Intance;
	public static UnityCallJavaMgr Instance;
	AndroidJavaClass jc;
	AndroidJavaObject jo;

	//调用Java函数  
	private void CallJavaFunc(string javaFuncName, params object[] args)
	{
		// Exceptions are caught and only logged here; IsLogin and ShowAgeTip build their own Java
		// objects without a catch, so their failures propagate to the caller.
		try
		{
			using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_NAME))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					// The args are passed on as they are, including proxy listeners, whose methods
					// Java then calls by name.
					jo.Call(javaFuncName, args);
				}
			}
		}
		catch (Exception e)
		{
			Debug.Log("callSdk error:" + e.Message);
		}
	}

	#region   暴露出去可用函数

	public  bool IsLogin(){
		Debug.Log( "判断是否登录" );
		
		using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_NAME))
		{
			
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{

				return jo.Call<bool>("isLogin");
				
			}	
		}
	}
	
	// 登录
    public void OnLoginWechat(UnityLoginListener loginListener)
    {
        Debug.Log( "调用微信登录" );
        this.loginListener = loginListener;
        // The listener is also kept in the public loginListener field.
        CallJavaFunc("loginByWeChat", loginListener);
    }

	// 刷新token
    public void OnRefreshToken()
    {
        Debug.Log( "调用刷新Token" );
        // A new listener is made for each refresh; UnityLoginListener's success and failure
        // handlers both do nothing.
        UnityLoginListener unityLoginListener = new UnityLoginListener();
        CallJavaFunc("refreshToken", unityLoginListener);
    }
	/// <summary>
	/// 调用手机震动
	/// </summary>
	/// <param name="time"></param>
	public void ShowVibrate(long time)
	{
		CallJavaFunc("vibrate",time);
	}
	#endregion

	#region 给java调用的方法

	public void SetYSDKListener(YSDKListener ySDKListener)//设置回调监听
	{
        Debug.Log("手机开始游戏playGame");

		// jo is cached in Awake; while it is null the listener is not sent at all, though
		// CallJavaFunc would look up the activity again by itself.
		if (jo == null)
		{
			return;
		}
		CallJavaFunc("setYSDKListener", ySDKListener);
	}

    // 弹出隐私协议
    public void CheckPersonGuideDialog(PersonGuideListener listener)
    {
        Debug.Log( "弹出隐私协议" );
        CallJavaFunc("checkPersonGuideDialog", listener);
    }
	#endregion

	// Use this for initialization
	void Awake(){
		Application.targetFrameRate = 60;
		// A later instance returns here and keeps the first, but the frame-rate line above still
		// runs for it.
		if (Instance != null) {
			return;
		}

		Instance = this;
		DontDestroyOnLoad (this.gameObject);
        // 显示图片
        CaPanel_loading.SetActive(true);
		jc = new AndroidJavaClass(JAVA_CLASS_NAME);
		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
	}
	public Action onActionAgree;
	public Action onActionNoAgree;

	public Action onActionCloseAntiAddiction;

    // Update is called once per frame
    void Update(){

	}
    /// <summary>
    /// 显示适龄提示
    /// </summary>
    public void ShowAgeTip()
    {
	    Debug.Log("显示适龄提示");
		using (AndroidJavaClass jc = new AndroidJavaClass(JAVA_CLASS_NAME))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				jo.Call("showAgeAppropriateTips");
			}
		}
	}

    public void CloseAntiAddiction()
    {
	    Debug.Log("关闭防沉迷后加载游戏");
	    if(onActionCloseAntiAddiction!= null)
		    onActionCloseAntiAddiction();
    }
	public void AradioIsAgree(bool isAgree)
	{
        // Only the matching callback runs; an unassigned one is skipped, so the answer is then
        // dropped.
        if (isAgree)
        {
	        if(onActionAgree!= null)
                onActionAgree();
        }
        else
        {
	        if(onActionNoAgree!= null)
                onActionNoAgree();
        }
    }

    public UnityLoginListener loginListener;
    public GameObject CaPanel_loading;

}
