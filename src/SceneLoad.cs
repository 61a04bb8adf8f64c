/*
 * Runs the login screen. Start preloads gamescene with activation held back, wires the two buttons
 * and registers listeners with UnityCallJavaMgr. UnityCallJavaMgr reports privacy consent and the
 * end of the anti-addiction step through events subscribed in OnEnable. Consent gates the login
 * button. Once CloseAntiAddiction sets isload, Update fills the bar over about 1.6 s and then lets
 * the preloaded scene activate.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SceneLoad : MonoBehaviour
{
    public static string isAlrAgree_Key = "_isAlrAgree_Key";

    public bool isAlrAgree;
    public Scrollbar scrollbar;
    private AsyncOperation asyncload;
    public Button Loginbtn;
    public Button AgeTipBtn;
    public bool isload;

    public bool isAgree;
    public bool isCloseAntiAddiction;
    public bool isLoadPanel;

    PersonGuideListener listener;
    YSDKListener ySDKListener;

    public GameObject loading;
    public RectTransform BGImage;

    UnityLoginListener loginListener;
    private void OnEnable()
    {
        UnityCallJavaMgr.Instance.onActionAgree += Agree;
        UnityCallJavaMgr.Instance.onActionNoAgree += NoAgree;
        UnityCallJavaMgr.Instance.onActionCloseAntiAddiction += CloseAntiAddiction;

        // isLoadPanel is false until Start has run, so the first enable skips this block and Start
        // does the preload. A later re-enable resets the bar and shows the login button again; it
        // keeps the preload still held back, since a second one would queue behind it and never
        // switch.
        if (isLoadPanel)
        {
            scrollbar.value = 0;
            scrollbar.size = 0;
            if (asyncload.isDone)
            {
                asyncload = SceneManager.LoadSceneAsync("gamescene");
            }
            asyncload.allowSceneActivation = false;
            Loginbtn.gameObject.SetActive(true);
            loading.SetActive(false);
        }
    }
    private void OnDisable()
    {
        // Unsubscribing here matches the += in OnEnable, so enabling again does not attach each
        // handler twice.
        UnityCallJavaMgr.Instance.onActionAgree -= Agree;
        UnityCallJavaMgr.Instance.onActionNoAgree -= NoAgree;
        UnityCallJavaMgr.Instance.onActionCloseAntiAddiction -= CloseAntiAddiction;
    }

    // Start is called before the first frame update
    void Start()
    {
        float width = Screen.width;
        float height = Screen.height;
        float rate = height / width;

        // Screens taller than twice their width scale the background by half the ratio: 1080 by
        // 2400 gives 2.22 and a scale of 1.11.
        if (rate > 2)
        {
            Debug.Log(string.Format("{0}:{1},{2}", width, height, rate));
            BGImage.localScale = new Vector3(rate * 0.5f, rate * 0.5f, 1);
        }

        loading.SetActive(false);
        isLoadPanel = false;
        scrollbar.value = 0;
        scrollbar.size = 0;
        asyncload = SceneManager.LoadSceneAsync("gamescene");
        // With activation off, the load holds short of completion and isDone stays false until
        // allowSceneActivation is set; Update and LoadScene depend on this.
        asyncload.allowSceneActivation = false;

        Loginbtn.onClick.AddListener(loginBtn);
        AgeTipBtn.onClick.AddListener(btn_ShowAgeTip);

        if (UnityCallJavaMgr.Instance == null)
        {
            UnityCallJavaMgr.Instance = GameObject.Find("UnityCallJavaMgr").GetComponent<UnityCallJavaMgr>();
        }
        //设置YSDK登录回调
        ySDKListener = new YSDKListener();
        UnityCallJavaMgr.Instance.SetYSDKListener(ySDKListener);
        //检查隐私弹框
        listener = new PersonGuideListener();
        UnityCallJavaMgr.Instance.CheckPersonGuideDialog(listener);

        isLoadPanel = true;
    }

    public void loginBtn()
    {
        // Without consent the privacy dialog is shown again. Once a login starts, the button is
        // hidden so it cannot be pressed a second time.
        if (isAgree)
        {
            loginListener = new UnityLoginListener();
            UnityCallJavaMgr.Instance.OnLoginWechat(loginListener);
            Loginbtn.gameObject.SetActive(false);
        }
        else
        {
            UnityCallJavaMgr.Instance.CheckPersonGuideDialog(listener);
        }
    }
    public void Agree()
    {
        isAgree = true;
        // Consent is stored as 1 or 0 under isAlrAgree_Key, while this class itself decides only
        // from isAgree.
        PlayerPrefs.SetInt(isAlrAgree_Key, 1);
    }
    public void NoAgree()
    {
        isAgree = false;
        PlayerPrefs.SetInt(isAlrAgree_Key, 0);
    }

    public void btn_ShowAgeTip()
    {
        UnityCallJavaMgr.Instance.ShowAgeTip();
    }

    // Update is called once per frame
    void Update()
    {
        if (!isload)
        {
            return;
        }
        // The bar grows by deltaTime/1.6 each frame, so an empty bar fills in about 1.6 seconds
        // whatever the real load progress.
        scrollbar.size += Time.deltaTime / 1.6f;
        scrollbar.size = Mathf.Clamp01(scrollbar.size);
        // isDone is still false here while activation is held back; clearing isload makes this
        // block run only once.
        if (!asyncload.isDone && scrollbar.size > 0.99f)
        {
            scrollbar.size = 1;
            isload = false;
            asyncload.allowSceneActivation = true;
            loading.SetActive(false);
        }
    }

    public void CloseAntiAddiction()
    {
        loading.SetActive(true);
        isload = true;
        isCloseAntiAddiction = true;
    }

    public void Logout()
    {
        Debug.Log("返回主界面");
        ySDKListener.logout();
    }

    //主场景切换
    public void LoadScene()
    {
        // Skips the timed bar and lets the preloaded scene activate at once.
        scrollbar.size = 1;
        asyncload.allowSceneActivation = true;
    }
}
