// Stand-in for the JNIEnv of the Android binding runtime (Mono.Android). It runs each call on a
// real JVM, started in this process on first use, through the JNI function table of jni.h.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        const int JNI_VERSION_1_8 = 0x00010008;
        const int JNI_EDETACHED = -2;

        static readonly object start_lock = new object ();
        static IntPtr java_vm;
        [ThreadStatic] static IntPtr thread_env;

        [StructLayout (LayoutKind.Sequential)]
        struct JavaVMOption
        {
            public IntPtr optionString;
            public IntPtr extraInfo;
        }

        [StructLayout (LayoutKind.Sequential)]
        struct JavaVMInitArgs
        {
            public int version;
            public int nOptions;
            public JavaVMOption* options;
            public byte ignoreUnrecognized;
        }

        /// <summary>
        /// The JNIEnv pointer of the calling thread. The JVM is created once, on a thread of its
        /// own that detaches when done; every other thread attaches on its first call.
        /// </summary>
        static IntPtr Env {
            // Unlike Mono.Android, where the Android runtime already hosts the VM and hands each
            // call its JNIEnv, this stub loads libjvm.so itself and creates the JVM on first use,
            // with a class path of the java folder beside the assembly plus the Android JSON jar.
            // It then attaches each thread when that thread first needs the pointer, and keeps the
            // pointer in a thread-static field.
            get {
                if (thread_env != IntPtr.Zero)
                    return thread_env;
                lock (start_lock) {
                    if (java_vm == IntPtr.Zero) {
                        var starter = new Thread (StartJavaVM, 8 * 1024 * 1024);
                        starter.Start ();
                        starter.Join ();
                    }
                }
                IntPtr* invoke = *(IntPtr**) java_vm;
                IntPtr env;
                int rc = ((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (java_vm, &env, JNI_VERSION_1_8);
                if (rc == JNI_EDETACHED)
                    rc = ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (java_vm, &env, IntPtr.Zero);
                if (rc != 0)
                    throw new InvalidOperationException ("The JVM could not attach this thread: " + rc);
                return thread_env = env;
            }
        }

        static void StartJavaVM ()
        {
            string here = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location);
            string class_path = Path.Combine (here, "java") + ":/usr/share/java/com.android.json.jar";
            IntPtr create = NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
            IntPtr option = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + class_path);
            try {
                var options = new JavaVMOption { optionString = option };
                var args = new JavaVMInitArgs { version = JNI_VERSION_1_8, nOptions = 1, options = &options };
                IntPtr vm, env;
                int rc = ((delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) create) (&vm, &env, &args);
                if (rc != 0)
                    throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
                ((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) vm) [5]) (vm);
                java_vm = vm;
            } finally {
                Marshal.FreeCoTaskMem (option);
            }
        }

        /// <summary>
        /// libjvm.so of the JDK at JAVA_HOME, else of the one whose java is on PATH.
        /// </summary>
        static string FindLibJvm ()
        {
            string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
            if (string.IsNullOrEmpty (home)) {
                foreach (string dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
                    var java = new FileInfo (Path.Combine (dir, "java"));
                    if (!java.Exists)
                        continue;
                    string real = java.ResolveLinkTarget (true)?.FullName ?? java.FullName;
                    home = Path.GetDirectoryName (Path.GetDirectoryName (real));
                    break;
                }
            }
            if (string.IsNullOrEmpty (home))
                throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
            return Path.Combine (home, "lib", "server", "libjvm.so");
        }

        static IntPtr Function (int index)
        {
            return (*(IntPtr**) Env) [index];
        }

        /// <summary>
        /// Clears a Java exception that the last call left pending and throws it in C#.
        /// </summary>
        static void CheckException ()
        {
            IntPtr env = Env;
            IntPtr thrown = ((delegate* unmanaged<IntPtr, IntPtr>) Function (15)) (env);
            if (thrown == IntPtr.Zero)
                return;
            ((delegate* unmanaged<IntPtr, void>) Function (17)) (env);
            string text = ObjectToString (thrown);
            DeleteLocalRef (thrown);
            // Unlike Mono.Android, which surfaces a Java exception as a Java.Lang.Throwable-based
            // exception that wraps the Java object, this stub throws a plain System.Exception
            // whose message is only the exception's toString text.
            throw new Exception (text);
        }

        internal static string ObjectToString (IntPtr obj)
        {
            IntPtr cls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (31)) (Env, obj);
            IntPtr id = GetMethodID (cls, "toString", "()Ljava/lang/String;");
            DeleteLocalRef (cls);
            return GetString (CallObjectMethod (obj, id), JniHandleOwnership.TransferLocalRef);
        }

        static byte[] Utf8 (string value)
        {
            return Encoding.UTF8.GetBytes (value + "\0");
        }

        static IntPtr FindClass (string classname)
        {
            IntPtr local;
            fixed (byte* name = Utf8 (classname))
                local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Function (6)) (Env, name);
            CheckException ();
            return local;
        }

        public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle != IntPtr.Zero)
                return cachedJniClassHandle;
            IntPtr local = FindClass (classname);
            cachedJniClassHandle = NewGlobalRef (local);
            DeleteLocalRef (local);
            return cachedJniClassHandle;
        }

        public static IntPtr GetFieldID (IntPtr jclass, string name, string sig)
        {
            return GetMemberID (94, jclass, name, sig);
        }

        public static IntPtr GetMethodID (IntPtr jclass, string name, string sig)
        {
            return GetMemberID (33, jclass, name, sig);
        }

        static IntPtr GetMemberID (int function, IntPtr jclass, string name, string sig)
        {
            IntPtr id;
            fixed (byte* n = Utf8 (name), s = Utf8 (sig))
                id = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Function (function)) (Env, jclass, n, s);
            CheckException ();
            return id;
        }

        public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
        {
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Function (95)) (Env, jobject, jfieldID);
        }

        public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
        {
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Function (100)) (Env, jobject, jfieldID);
        }

        public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
        {
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Function (104)) (Env, jobject, jfieldID, val);
        }

        public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
        {
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) Function (109)) (Env, jobject, jfieldID, val);
        }

        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (36)) (Env, jobject, jmethod, parms);
            CheckException ();
            return r;
        }

        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Function (66)) (Env, jobject, jclass, jmethod, parms);
            CheckException ();
            return r;
        }

        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            byte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (39)) (Env, jobject, jmethod, parms);
            CheckException ();
            return r != 0;
        }

        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            byte r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) Function (69)) (Env, jobject, jclass, jmethod, parms);
            CheckException ();
            return r != 0;
        }

        public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod)
        {
            return CallObjectMethod (jobject, jmethod, null);
        }

        public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            return CallNonvirtualObjectMethod (jobject, jclass, jmethod, null);
        }

        public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod)
        {
            return CallBooleanMethod (jobject, jmethod, null);
        }

        public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod)
        {
            return CallNonvirtualBooleanMethod (jobject, jclass, jmethod, null);
        }

        /// <summary>
        /// The C# subclass path: no Java callable wrapper is generated, so the object is of the
        /// Java class registered on the type's nearest base.
        /// </summary>
        public static IntPtr StartCreateInstance (Type type, string jniCtorSignature)
        {
            RegisterAttribute register = null;
            for (; register == null; type = type.BaseType)
                register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
            IntPtr jclass = FindClass (register.Name);
            try {
                return StartCreateInstance (jclass, IntPtr.Zero);
            } finally {
                DeleteLocalRef (jclass);
            }
        }

        public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId)
        {
            IntPtr instance = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (27)) (Env, jclass);
            CheckException ();
            return instance;
        }

        public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature)
        {
            IntPtr jclass = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (31)) (Env, instance);
            try {
                FinishCreateInstance (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature));
            } finally {
                DeleteLocalRef (jclass);
            }
        }

        public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters = null)
        {
            ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Function (93)) (Env, instance, jclass, constructorId, constructorParameters);
            CheckException ();
        }

        public static IntPtr NewString (string text)
        {
            if (text == null)
                return IntPtr.Zero;
            IntPtr r;
            fixed (char* chars = text)
                r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Function (163)) (Env, chars, text.Length);
            CheckException ();
            return r;
        }

        public static string GetString (IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
                return null;
            IntPtr env = Env;
            int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Function (164)) (env, value);
            char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Function (165)) (env, value, null);
            string text = new string (chars, 0, length);
            ((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Function (166)) (env, value, chars);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef (value);
            return text;
        }

        public static IntPtr ToLocalJniHandle (global::Java.Lang.Object value)
        {
            if (value == null || value.Handle == IntPtr.Zero)
                return IntPtr.Zero;
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (25)) (Env, value.Handle);
        }

        internal static IntPtr NewGlobalRef (IntPtr jobject)
        {
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Function (21)) (Env, jobject);
        }

        public static void DeleteLocalRef (IntPtr jobject)
        {
            if (jobject != IntPtr.Zero)
                ((delegate* unmanaged<IntPtr, IntPtr, void>) Function (23)) (Env, jobject);
        }

        internal static bool IsSameObject (IntPtr a, IntPtr b)
        {
            return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Function (24)) (Env, a, b) != 0;
        }
    }
}
