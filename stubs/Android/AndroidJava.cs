// Stand-in for Unity's Android bridge (AndroidJavaClass, AndroidJavaObject, AndroidJavaProxy).
// The one Java class the game reaches, com.unity3d.player.UnityPlayer, hands out the app stand-in
// (AndroidApp) as its currentActivity.
using System;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    public class AndroidJavaObject : IDisposable
    {
        internal readonly string className;

        internal AndroidJavaObject(string className, bool isClass) { this.className = className; }

        public void Call(string methodName, params object[] args) { AndroidApp.Call(methodName, args); }

        public T Call<T>(string methodName, params object[] args) { return (T)AndroidApp.Call(methodName, args); }

        public T GetStatic<T>(string fieldName)
        {
            if (className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity")
                return (T)(object)new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity", false);
            throw new AndroidJavaException("java.lang.NoSuchFieldError: " + className + "." + fieldName);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className, true) { }
    }

    /// <summary>A C# object that Java calls through an interface: a call runs the C# method of
    /// that name.</summary>
    public class AndroidJavaProxy
    {
        public readonly string javaInterface;

        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }

        public virtual object Invoke(string methodName, params object[] args)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) throw new AndroidJavaException("No such proxy method: " + javaInterface + "." + methodName);
            return m.Invoke(this, args);
        }
    }
}
