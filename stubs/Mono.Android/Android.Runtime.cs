// Stand-in for the Android binding runtime (Mono.Android): the Android.Runtime types that the
// binding calls, beside JNIEnv.cs.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>
    /// Names the Java class, field or method, and its JNI signature, that a binding member stands for.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
            Name = name;
        }

        public RegisterAttribute (string name, string signature, string connector) : this (name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    /// <summary>
    /// JNI's jvalue: one argument of a Call*MethodA, in an 8-byte union.
    /// </summary>
    [StructLayout (LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset (0)] int i;
        [FieldOffset (0)] double d;
        [FieldOffset (0)] IntPtr l;

        public JValue (int value)
        {
            i = value;
        }

        public JValue (double value)
        {
            d = value;
        }

        public JValue (IntPtr value)
        {
            l = value;
        }

        public JValue (global::Java.Lang.Object value)
        {
            l = value == null ? IntPtr.Zero : value.Handle;
        }
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate (Delegate dlg)
        {
            return dlg;
        }
    }
}
