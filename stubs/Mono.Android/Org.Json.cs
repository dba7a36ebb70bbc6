// Stand-in for the Android binding runtime (Mono.Android): the Org.Json type that the binding
// calls, wrapping org.json.JSONObject from Debian's libandroid-json-java.
using System;
using Android.Runtime;

namespace Org.Json
{
    [Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
    public class JSONObject : global::Java.Lang.Object
    {
        static IntPtr java_class_handle;

        public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Parses json into a new Java JSONObject; text that is not a JSON object throws.
        /// </summary>
        public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                var arg = new JValue (native_json);
                CreateInstance (JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle), "(Ljava/lang/String;)V", &arg);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }
    }
}
