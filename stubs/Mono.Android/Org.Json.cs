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
        static IntPtr id_ctor_Ljava_lang_String_;

        public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Parses json into a new Java JSONObject; text that is not a JSON object throws.
        /// </summary>
        public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            IntPtr class_ref = JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle);
            if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_json);
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }
    }
}
