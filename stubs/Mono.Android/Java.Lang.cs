// Stand-in for the Android binding runtime (Mono.Android): the Java.Lang types that the binding
// calls. Each C# object holds a global reference to the Java object that it wraps.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register ("java/lang/Object", DoNotGenerateAcw=true)]
    public class Object
    {
        static readonly List<WeakReference<Object>> peers = new List<WeakReference<Object>> ();
        static IntPtr java_class_handle;
        IntPtr handle;

        public Object (IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle (handle, transfer);
        }

        public IntPtr Handle {
            get { return handle; }
        }

        protected virtual IntPtr ThresholdClass {
            get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
        }

        protected virtual global::System.Type ThresholdType {
            get { return typeof (Object); }
        }

        /// <summary>
        /// Takes a global reference to value, and with TransferLocalRef deletes the local one.
        /// The object becomes the one that GetObject hands back for this Java object.
        /// </summary>
        protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
        {
            handle = JNIEnv.NewGlobalRef (value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                JNIEnv.DeleteLocalRef (value);
            lock (peers)
                peers.Add (new WeakReference<Object> (this));
        }

        /// <summary>
        /// Creates the Java object of this wrapper, calling the constructor of the given signature.
        /// </summary>
        internal unsafe void CreateInstance (IntPtr jclass, string jniCtorSignature, JValue* args)
        {
            IntPtr ctor = JNIEnv.GetMethodID (jclass, "<init>", jniCtorSignature);
            SetHandle (JNIEnv.StartCreateInstance (jclass, ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, jclass, ctor, args);
        }

        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
        {
            return GetObject<T> (handle, transfer);
        }

        /// <summary>
        /// Null for a zero handle; else the C# object that already wraps the same Java object, or
        /// a new T through its (IntPtr, JniHandleOwnership) constructor.
        /// </summary>
        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (peers) {
                peers.RemoveAll (peer => !peer.TryGetTarget (out _));
                foreach (var peer in peers) {
                    if (peer.TryGetTarget (out Object known) && known is T same && JNIEnv.IsSameObject (known.handle, handle)) {
                        if (transfer == JniHandleOwnership.TransferLocalRef)
                            JNIEnv.DeleteLocalRef (handle);
                        return same;
                    }
                }
            }
            return (T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
        }

        public override string ToString ()
        {
            return JNIEnv.ObjectToString (handle);
        }
    }

    [Register ("java/lang/Double", DoNotGenerateAcw=true)]
    public sealed class Double : Object
    {
        static IntPtr java_class_handle;

        public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            var arg = new JValue (value);
            CreateInstance (JNIEnv.FindClass ("java/lang/Double", ref java_class_handle), "(D)V", &arg);
        }
    }
}
