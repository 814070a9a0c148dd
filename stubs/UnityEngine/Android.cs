// Stand-in for the Unity engine's Android bridge (UnityEngine: AndroidJavaClass, AndroidJavaObject, AndroidJNI,
// AndroidJNIHelper, jvalue). This player is not Android: as in Unity off Android, using the bridge throws.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { throw NotAndroid(); }
        protected AndroidJavaObject() { }

        internal static Exception NotAndroid() { return new NotSupportedException("The Android bridge works only on Android."); }

        public void Call(string methodName, params object[] args) { throw NotAndroid(); }
        public T Call<T>(string methodName, params object[] args) { throw NotAndroid(); }
        public T CallStatic<T>(string methodName, params object[] args) { throw NotAndroid(); }
        public void CallStatic(string methodName, params object[] args) { throw NotAndroid(); }
        public T Get<T>(string fieldName) { throw NotAndroid(); }
        public T GetStatic<T>(string fieldName) { throw NotAndroid(); }
        public IntPtr GetRawObject() { throw NotAndroid(); }
        public IntPtr GetRawClass() { throw NotAndroid(); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { throw NotAndroid(); }
    }

    public struct jvalue
    {
        public IntPtr l;
        public int i;
        public bool z;
    }

    public static class AndroidJNI
    {
        public static void CallVoidMethod(IntPtr obj, IntPtr methodID, jvalue[] args) { throw AndroidJavaObject.NotAndroid(); }
    }

    public static class AndroidJNIHelper
    {
        public static IntPtr ConvertToJNIArray(Array array) { throw AndroidJavaObject.NotAndroid(); }
        public static IntPtr GetMethodID(IntPtr javaClass, string methodName) { throw AndroidJavaObject.NotAndroid(); }
    }
}
