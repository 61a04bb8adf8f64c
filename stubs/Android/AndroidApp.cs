// Stand-in for the Android app around the game (its activity): the privacy dialog, WeChat sign-in
// and the anti-addiction notice, ads and withdrawal. It answers the way the app does, a frame
// later: through the listeners the game hands over, or by UnitySendMessage to SDKManager.
using System.Linq;

namespace UnityEngine
{
    public static class AndroidApp
    {
        /// <summary>What the player answers in the privacy dialog.</summary>
        public static bool AgreesToPrivacy = true;

        /// <summary>Whether the player has signed in with WeChat on this device.</summary>
        public static bool SignedIn;

        static AndroidJavaProxy ysdkListener;

        public static void Reset()
        {
            AgreesToPrivacy = true;
            SignedIn = false;
            ysdkListener = null;
        }

        internal static object Call(string method, object[] args)
        {
            Debug.Log("[app] " + method + (args.Length > 0 ? " " + string.Join(", ", args.Select(a => a is AndroidJavaProxy p ? p.javaInterface : a)) : ""));
            switch (method)
            {
                case "isLogin":
                    return SignedIn;
                case "setYSDKListener":
                    ysdkListener = (AndroidJavaProxy)args[0];
                    break;
                case "checkPersonGuideDialog":
                    var dialog = (AndroidJavaProxy)args[0];
                    Engine.Post(() => dialog.Invoke(AgreesToPrivacy ? "onAgree" : "onDisagree"));
                    break;
                case "loginByWeChat":
                    var login = (AndroidJavaProxy)args[0];
                    Engine.Post(() =>
                    {
                        SignedIn = true;
                        login.Invoke("onSuccess", "{}");
                        // The anti-addiction notice shows after sign-in and is closed.
                        ysdkListener?.Invoke("login");
                    });
                    break;
                case "watchVideo":
                    Engine.SendMessage("SDKManager", "returnWTresults", "1");
                    break;
                case "withd":
                    Engine.SendMessage("SDKManager", "withdComps", "");
                    break;
            }
            return null;
        }
    }
}
