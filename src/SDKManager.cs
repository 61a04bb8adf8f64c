/*
 * Bridges the game to the Android activity and to a wallet web service. Awake stores the first
 * instance as Instance and fetches the current activity, and each native call returns early when
 * that handle is null. Results come back as strings through public methods such as loadGame,
 * returnWTresults and withdComps. loadGame fills userdata, which supplies the token, the log
 * switch and the debug flag that the requests read. Web requests run as coroutines that pick the
 * host by isdefault, send the token in the Authorization header and log failures through
 * Debug_Sdk.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Application = UnityEngine.Application;
using Encoding = System.Text.Encoding;

public class SDKManager : MonoBehaviour
{
    /// <summary>
    /// Callback for the current video request. Each watchVideo call replaces it, and it runs once
    /// on a result.
    /// </summary>
    System.Action lookVideo;
    private static SDKManager _Intance;

    public static SDKManager Instance;
    public event Action<float> OnActionEnvelopeUPdate;

    public event Action<float> OnActionWingUPdate;

    private AndroidJavaClass jc;
    private AndroidJavaObject jo;




    private void Awake()
    {
        // Set before the duplicate check, so every instance applies the frame rate.
        Application.targetFrameRate = 60;//帧率
        // Later instances never become Instance or get the activity handle, so their native calls
        // return early.
        if (Instance != null)
        {
            return;
        }
        Instance = this;
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jo = jc.GetStatic<AndroidJavaObject>("currentActivity");

    }

    public UserData userdata = new UserData();


    public int BannIndex = 0;
    public void OnEnable()
    {
    }

    public void OnDisable()
    {
    }


    public void setYdsSdk()
    {
        YSDKListener ySDKListener = new YSDKListener();
        Debug.Log("手机开始游戏playGame");
        if (jo == null)
            return;
        jo.Call("setYSDKListener", ySDKListener);
    }
    /// <summary>
    /// 游戏开始
    /// </summary>
    public void playGame()
    {
        Debug.Log("手机开始游戏playGame");
        if (jo == null)
            return;
        jo.Call("playGame");
    }

    /// <summary>
    /// 游戏Json数据
    /// </summary>
    /// <param name="var"></param>
    public void loadGame(string var)
    {
        Debug_Sdk("加载游戏loadGame");
        Time.timeScale = 1;
        // Order matters here. userdata must be replaced before the avatar load and the requests
        // below, and isdefault set before them so they pick the right host.
        userdata = JsonUtility.FromJson<UserData>(var);
        GetWeChatAvatar();
        isdefault = userdata.httpDebug;
        getenvelope();
        getWithdrawalAmount();
    }


    /// <summary>
    /// 手机提现
    /// </summary>
    /// <param name="withd_Num"></param>
    public void withd(string withd_Num)
    {

        if (jo == null)
            return;
        jo.Call("withd", withd_Num);

    }
    /// <summary>
    /// 在观看视频
    /// </summary>
    public void watchVideo(string type, System.Action lookVideo)
    {

        this.lookVideo = lookVideo;
        if (jo == null)
            return;
        jo.Call("watchVideo", type);

    }
    public void returnWTresults(string isWatch)
    {
        // int.Parse throws on text that is not a number. A result of 0 returns at once and keeps
        // the callback for a later result, and any other value runs it.
        int result = int.Parse(isWatch);
        if (result == 0)
        {
            return;
        }
        if (lookVideo != null)
        {
            lookVideo();
            // Swapping in nullAction rather than null means a repeated result calls an empty
            // method instead of the old callback.
            lookVideo = nullAction;
        }
        // A result of 10 also asks for ad type "2", and 1 also refreshes the withdrawal amount.
        if (result == 10)
        {
            tunupPlaqOrBann("2");
        }
        if (result == 1)
        {
            getWithdrawalAmount();
        }
    }
    void nullAction() { }

    /// <summary>
    /// 提现完成
    /// </summary>
    public void withdComps()
    {

        Debug_Sdk("调用提现完成");
        // Time.timeScale is reset to 1, as in loadGame, before both balances are fetched again.
        Time.timeScale = 1;
        Instance.closeTempView();
        getenvelope();
        getWithdrawalAmount();


    }
    /// <summary>
    /// 拉起激励还是Banner
    /// </summary>
    public void tunupPlaqOrBann(string type)
    {

        // Type "4" is throttled. The first two calls only count, and the third resets BannIndex to
        // 0 and is sent as type "2", so one call in three goes through.
        if (type == "4")
        {
            BannIndex++;
            if (BannIndex <= 2)
            {
                return;
            }
            BannIndex = 0;
            type = "2";
        }
        if (type == "3")
        {
            // Remembered so that closeTempView knows there is a view to close.
            isHeInformation = true;
        }
        Debug_Sdk("调用tunupPlaqOrBann：" + type);
        if (jo == null)
            return;
        jo.Call("tunedupPlaqueOrBann", type);
    }

    public bool isHeInformation = false;
    /// <summary>
    /// 关闭信息流view
    /// </summary>
    public void closeTempView()
    {
        // Closes at most once per shown view. The flag is cleared even when jo is null.
        if (!isHeInformation)
        {
            return;
        }
        isHeInformation = false;
        if (jo == null)
            return;
        jo.Call("closeTempView");
    }


    /// <summary>
    /// 加载图片
    /// </summary>
    public void GetWeChatAvatar()
    {
        StartCoroutine("GetWeChatAvatarIEnm");
    }

    public System.Collections.IEnumerator GetWeChatAvatarIEnm()
    {

        Debug_Sdk("开始加载微信头像");
        string url = userdata.headImg;
        Debug_Sdk("加载微信头像地址：" + url);
        var www = new UnityWebRequest(url);


        // Passing true keeps the downloaded texture readable from script.
        DownloadHandlerTexture texDl = new DownloadHandlerTexture(true);
        www.downloadHandler = texDl;
        yield return www.SendWebRequest();
        int defaultWidth = 360;
        int defaultHeight = 200;
        // Like the other requests, a network or an HTTP error builds no sprite.
        if (!www.isNetworkError && !www.isHttpError)
        {
            Debug_Sdk("加载微信头像成功");
            Texture2D putinSprite = new Texture2D(defaultWidth, defaultHeight);
            putinSprite = texDl.texture;
            // The sprite spans the whole downloaded texture, with a centre pivot.
            Sprite sprite = Sprite.Create(putinSprite,
               new Rect(0, 0, putinSprite.width, putinSprite.height),
               new Vector2(0.5f, 0.5f));
            var panel_Main = GameManager.Instance.panel_Main;
        }
        // Disposed on both paths, after the result has been read.
        www.Dispose();
    }
    /// <summary>
    /// 用户协议
    /// </summary>
    public void openUserAgreem()
    {

        if (jo == null)
            return;
        jo.Call("openUserAgreem");
    }
    /// <summary>
    /// 隐私协议
    /// </summary>
    public void openPrivacyPol()
    {
        if (jo == null)
            return;
        jo.Call("openPrivacyPol");
    }



    /// <summary>
    /// 设备埋点
    /// </summary>
    /// <param name="name"></param>
    public void GameEvent(string name)
    {
        if (jo == null)
            return;
        jo.Call("onEventName", name);
    }




    public string playulr = "";
    public bool isdefault = false;
    public IEnumerator enumerator;
    public const string debugHost = "https://dev.wallet-api.example";
    public const string releaseHost = "https://wallet-api.example";
    public const string Authorization = "Authorization";
    public const string ImageUrl = "http://www.baidu.com/img/bdlogo.png";
    public const string urladdenvelope = "/app/v1/wallet/addscore";
    public const string urlgetenvelope = "/app/v1/wallet/moneyinfo";
    public const string urlgetWithdrawalAmount = "/app/v1/wallet/quota";
    public const string Bearerx = "Bearer <token>";

    /// <summary>
    /// 获取红包
    /// </summary>
    public void getenvelope()
    {
        Debug_Sdk("开始获取获取红包数据");
        enumerator = Igetenvelope();
        StartCoroutine(enumerator);
    }

    public System.Collections.IEnumerator Igetenvelope()
    {
        // isdefault, copied from userdata.httpDebug in loadGame, picks the debug or the release
        // host.
        if (isdefault)
        {
            playulr = debugHost + urlgetenvelope;
        }
        else
        {
            playulr = releaseHost + urlgetenvelope;
        }
        Debug_Sdk("获取获取红包数据url：" + playulr);
        var www = UnityWebRequest.Get(playulr);
        //设置请求 header
        // The token goes in raw as the Authorization value, with no Bearer prefix added here.
        www.SetRequestHeader(Authorization, userdata.token);
        yield return www.SendWebRequest();
        if (www.isHttpError || www.isNetworkError)
        {
            Debug_Sdk(www.error);
            // Failure is only logged, and nothing retries.
            Debug_Sdk(www.downloadHandler.text); //这里输出返回的数据
        }
        else
        {
            byte[] bytes = www.downloadHandler.data;
            // The response body is decoded as UTF-8 into a local string.
            string str = Encoding.UTF8.GetString(bytes);
        }
        www.Dispose();
    }

    /// <summary>
    /// 获取提现余额
    /// </summary>
    public void getWithdrawalAmount()
    {
        // No request is made while the token is null.
        if (userdata.token == null)
        { return; }
        // enumerator keeps only the most recently started request coroutine.
        enumerator = IgetWithdrawalAmount();
        StartCoroutine(enumerator);
    }

    public System.Collections.IEnumerator IgetWithdrawalAmount()
    {
        if (isdefault)
        {
            playulr = debugHost + urlgetWithdrawalAmount;
        }
        else
        {
            playulr = releaseHost + urlgetWithdrawalAmount;
        }
        Debug_Sdk("开始获取提现额度");
        var www = UnityWebRequest.Get(playulr);
        //设置请求 header
        www.SetRequestHeader(Authorization, userdata.token);
        yield return www.SendWebRequest();

        if (www.isHttpError || www.isNetworkError)
        {

            Debug_Sdk(www.error);
            Debug_Sdk(www.downloadHandler.text); //这里输出返回的数据
        }
        else
        {
            byte[] bytes = www.downloadHandler.data;
            string str = Encoding.UTF8.GetString(bytes);
        }
        www.Dispose();
    }
    /// <summary>
    /// 增加红包数
    /// </summary>
    public void addUserRednum(int addnum, string eventName, int type)
    {
        // A zero amount sends nothing.
        if (addnum == 0)
        {
            return;
        }
        Debug_Sdk("提交用户红包数：" + addnum);
        enumerator = Addenvelope(addnum, eventName, type);
        StartCoroutine(enumerator);
    }

    public System.Collections.IEnumerator Addenvelope(int addnum, string eventName, int type)
    {
        if (isdefault)
        {
            playulr = debugHost + urladdenvelope;
        }
        else
        {
            playulr = releaseHost + urladdenvelope;
        }
        Debug_Sdk("提交红包地址数：" + playulr);
        // addnum, eventName and type go as form fields of the same names.
        WWWForm form = new WWWForm();
        form.AddField("addnum", addnum);
        form.AddField("eventName", eventName);
        form.AddField("type", type);
        var www = UnityWebRequest.Post(playulr, form);
        //设置请求 header
        www.SetRequestHeader(Authorization, userdata.token);

        yield return www.SendWebRequest();

        if (www.isHttpError || www.isNetworkError)
        {
            Debug_Sdk(www.error);
            if (www.downloadHandler != null)
                Debug_Sdk(www.downloadHandler.text); //这里输出返回的数据
        }
        else
        {
            // A successful add is followed by a fresh withdrawal amount request.
            getWithdrawalAmount();
        }
        www.Dispose();
    }


    /// <summary>
    /// 打印调试
    /// </summary>
    public void Debug_Sdk(string debugstr)
    {
        // Logs only when the loaded userdata has showLog set.
        if (userdata.showLog)
        {
            Debug.Log(debugstr);
        }
    }
}
