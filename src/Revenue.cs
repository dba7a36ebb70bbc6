/*
 * Exposes a Java revenue object to C# through JNI, where each property reads or writes one Java
 * field and each method forwards to the Java method with the matching name and signature. Field
 * IDs, method IDs and the class reference are looked up on first use and kept in static fields
 * that every instance shares. Calls from C# reach Java through this object's Handle. When a C#
 * subclass overrides a member, Java calls come back in through the static handler delegates and
 * the n_ methods, which find the managed object and invoke its virtual member. Each setter method
 * returns whatever Revenue object the Java method returns, wrapped as a managed object.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Json;

namespace Com.Amplitude.Api
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']"
    [global::Android.Runtime.Register("com/amplitude/api/Revenue", DoNotGenerateAcw=true)]
    public class Revenue : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='TAG']"
        [Register ("TAG")]
        public const string Tag = "com.amplitude.api.Revenue";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='price']"
        [Register("price")]
        protected global::Java.Lang.Double Price {
            get {
                // The field ID is resolved lazily, and zero means it has not been looked up yet.
                // JNI field IDs stay fixed for a loaded class, so if two threads race here they
                // both store the same value.
                if (price_jfieldId == IntPtr.Zero)
                    price_jfieldId = JNIEnv.GetFieldID (class_ref, "price", "Ljava/lang/Double;");
                // GetObjectField returns a new local reference, and TransferLocalRef hands it to
                // the returned wrapper, which releases it. Because of that, repeated reads do not
                // fill the JNI local reference table.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (JNIEnv.GetObjectField (Handle, price_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (price_jfieldId == IntPtr.Zero)
                    price_jfieldId = JNIEnv.GetFieldID (class_ref, "price", "Ljava/lang/Double;");
                // ToLocalJniHandle makes a local reference to value's Java object for SetField.
                // Once the field is set it holds its own reference, so the local one is deleted in
                // finally, even if SetField throws.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, price_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Cached JNI field ID for price, shared by every instance. It starts at zero and is filled
        /// by whichever accessor runs first.
        /// </summary>
        static IntPtr price_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='productId']"
        [Register("productId")]
        protected string ProductId {
            get {
                if (productId_jfieldId == IntPtr.Zero)
                    productId_jfieldId = JNIEnv.GetFieldID (class_ref, "productId", "Ljava/lang/String;");
                // GetString copies the Java string into a .NET string, and with TransferLocalRef
                // it also frees the local reference that GetObjectField created.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, productId_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (productId_jfieldId == IntPtr.Zero)
                    productId_jfieldId = JNIEnv.GetFieldID (class_ref, "productId", "Ljava/lang/String;");
                // NewString copies the .NET string into a new Java string held by a local
                // reference, which this setter owns and must delete once SetField has stored the
                // value.
                IntPtr local_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, productId_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for productId, filled on first use by either accessor.
        /// </summary>
        static IntPtr productId_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='properties']"
        [Register("properties")]
        protected global::Org.Json.JSONObject Properties {
            get {
                if (properties_jfieldId == IntPtr.Zero)
                    properties_jfieldId = JNIEnv.GetFieldID (class_ref, "properties", "Lorg/json/JSONObject;");
                // Same ownership rule as Price: the local reference from GetObjectField passes to
                // the returned JSONObject wrapper.
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.GetObjectField (Handle, properties_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (properties_jfieldId == IntPtr.Zero)
                    properties_jfieldId = JNIEnv.GetFieldID (class_ref, "properties", "Lorg/json/JSONObject;");
                // The local reference only needs to live until SetField copies it into the field,
                // so it is released straight after in finally.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetField (Handle, properties_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        static IntPtr properties_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='quantity']"
        [Register("quantity")]
        protected int Quantity {
            get {
                if (quantity_jfieldId == IntPtr.Zero)
                    quantity_jfieldId = JNIEnv.GetFieldID (class_ref, "quantity", "I");
                return JNIEnv.GetIntField (Handle, quantity_jfieldId);
            }
            set {
                if (quantity_jfieldId == IntPtr.Zero)
                    quantity_jfieldId = JNIEnv.GetFieldID (class_ref, "quantity", "I");
                JNIEnv.SetField (Handle, quantity_jfieldId, value);
            }
        }

        static IntPtr quantity_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='receipt']"
        [Register("receipt")]
        protected string Receipt {
            get {
                if (receipt_jfieldId == IntPtr.Zero)
                    receipt_jfieldId = JNIEnv.GetFieldID (class_ref, "receipt", "Ljava/lang/String;");
                // Reads receipt the same way as ProductId: the Java string is copied out and its
                // local reference is freed.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, receipt_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (receipt_jfieldId == IntPtr.Zero)
                    receipt_jfieldId = JNIEnv.GetFieldID (class_ref, "receipt", "Ljava/lang/String;");
                // The new Java string is owned here until the finally below deletes it.
                IntPtr local_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, receipt_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        static IntPtr receipt_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='receiptSig']"
        [Register("receiptSig")]
        protected string ReceiptSig {
            get {
                if (receiptSig_jfieldId == IntPtr.Zero)
                    receiptSig_jfieldId = JNIEnv.GetFieldID (class_ref, "receiptSig", "Ljava/lang/String;");
                // Same string read path as Receipt, but for the receiptSig field and its own
                // cached ID.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, receiptSig_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (receiptSig_jfieldId == IntPtr.Zero)
                    receiptSig_jfieldId = JNIEnv.GetFieldID (class_ref, "receiptSig", "Ljava/lang/String;");
                IntPtr local_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, receiptSig_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        /// <summary>
        /// Cached field ID for receiptSig.
        /// </summary>
        static IntPtr receiptSig_jfieldId;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/field[@name='revenueType']"
        [Register("revenueType")]
        protected string RevenueType {
            get {
                if (revenueType_jfieldId == IntPtr.Zero)
                    revenueType_jfieldId = JNIEnv.GetFieldID (class_ref, "revenueType", "Ljava/lang/String;");
                // Same string read path as the other string fields, using the revenueType field
                // ID.
                return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, revenueType_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (revenueType_jfieldId == IntPtr.Zero)
                    revenueType_jfieldId = JNIEnv.GetFieldID (class_ref, "revenueType", "Ljava/lang/String;");
                // The local reference made here is deleted in finally whether or not SetField
                // succeeds.
                IntPtr local_value = JNIEnv.NewString (value);
                try {
                    JNIEnv.SetField (Handle, revenueType_jfieldId, local_value);
                } finally {
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }
        }

        static IntPtr revenueType_jfieldId;

        /// <summary>
        /// Cached method ID of the Java no-argument constructor, used only when the object being
        /// built is exactly Revenue.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Global class reference that FindClass fills through its ref argument, so class_ref
        /// reuses it after the first lookup instead of searching by name each time.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/amplitude/api/Revenue", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark this binding's own level in the type hierarchy.
        /// The members below compare GetType() with ThresholdType to choose between virtual and
        /// nonvirtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Revenue); }
        }

        /// <summary>
        /// Used when a managed wrapper is made for a Java object that already exists, where
        /// transfer says whether this wrapper takes over javaReference.
        /// </summary>
        protected Revenue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/constructor[@name='Revenue' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Revenue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this instance, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a C# subclass, for example a class MyRevenue deriving from Revenue, GetType() is
            // not Revenue. The Java object is then created from the managed type so that Java
            // calls to overridden members can reach the C# overrides.
            if (GetType () != typeof (Revenue)) {
                SetHandle (
                    JNIEnv.StartCreateInstance (GetType (), "()V"),
                    JniHandleOwnership.TransferLocalRef);
                // Creation is split in two so that SetHandle binds the handle before the Java
                // constructor body runs. If that constructor calls an overridden method, the
                // callback can then find this managed object.
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // The type is exactly Revenue here, so the cached ID of Revenue's own no-argument
            // constructor is used.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (
                JNIEnv.StartCreateInstance (class_ref, id_ctor),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegate built once by GetIsValidRevenueHandler, and the static field keeps it reachable
        /// for as long as Java may call through it.
        /// </summary>
        static Delegate cb_isValidRevenue;
        static IntPtr id_isValidRevenue;
        /// <summary>
        /// Named in the Register attribute on IsValidRevenue. When a C# subclass overrides that
        /// member, the runtime calls this to get the callback it binds to the subclass's Java
        /// method.
        /// </summary>
        static Delegate GetIsValidRevenueHandler ()
        {
            if (cb_isValidRevenue == null)
                cb_isValidRevenue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidRevenue);
            return cb_isValidRevenue;
        }

        /// <summary>
        /// Entry point from Java, which finds the managed Revenue for native__this without taking
        /// over the caller's reference. It then reads the virtual property, so a C# override runs
        /// if one exists.
        /// </summary>
        static bool n_IsValidRevenue (IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsValidRevenue;
        }

        /// <summary>
        /// Wraps the Java method isValidRevenue as a read-only property, and because a boolean
        /// comes back there is no reference to free.
        /// </summary>
        protected virtual bool IsValidRevenue {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='isValidRevenue' and count(parameter)=0]"
            [Register ("isValidRevenue", "()Z", "GetIsValidRevenueHandler")]
            get {
                if (id_isValidRevenue == IntPtr.Zero)
                    id_isValidRevenue = JNIEnv.GetMethodID (class_ref, "isValidRevenue", "()Z");
                // When the object is exactly Revenue, the call dispatches normally. For a subclass
                // it calls Revenue's Java implementation nonvirtually, so a C# override that calls
                // base does not bounce back into itself through the Java override and recurse
                // without end. The nonvirtual method ID is looked up on every such call rather
                // than cached.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isValidRevenue);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValidRevenue", "()Z"));
                }
        }

        static Delegate cb_setEventProperties_Lorg_json_JSONObject_;
        static IntPtr id_setEventProperties_Lorg_json_JSONObject_;
        /// <summary>
        /// Same lazy, cached delegate pattern as GetIsValidRevenueHandler, here for
        /// setEventProperties overrides.
        /// </summary>
        static Delegate GetSetEventProperties_Lorg_json_JSONObject_Handler ()
        {
            if (cb_setEventProperties_Lorg_json_JSONObject_ == null)
                cb_setEventProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEventProperties_Lorg_json_JSONObject_);
            return cb_setEventProperties_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Java lends both references, hence DoNotTransfer, and the result goes back as a new local
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_SetEventProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetEventProperties (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setEventProperties' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("setEventProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;", "GetSetEventProperties_Lorg_json_JSONObject_Handler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetEventProperties (global::Org.Json.JSONObject p0)
        {
            // Resolves and caches the method ID on first call, matching the Java signature that
            // takes a JSONObject and returns a Revenue.
            if (id_setEventProperties_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_setEventProperties_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setEventProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;");
            // The one argument lives in a stack buffer that is valid until the method returns, and
            // JValue stores p0's raw handle rather than the wrapper.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Com.Amplitude.Api.Revenue __ret;
            // Same dispatch rule as IsValidRevenue: virtual for exactly Revenue, nonvirtual on
            // Revenue's Java class for a subclass.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setEventProperties_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
            // Keeps p0's wrapper alive until after the call, because __args holds only its raw
            // handle. Without this, the collector could release p0 while Java was still using that
            // handle.
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        static Delegate cb_setPrice_D;
        static IntPtr id_setPrice_D;
        /// <summary>
        /// Lazily builds and caches the callback that Java subclass overrides of setPrice use to
        /// reach C#.
        /// </summary>
        static Delegate GetSetPrice_DHandler ()
        {
            if (cb_setPrice_D == null)
                cb_setPrice_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_SetPrice_D);
            return cb_setPrice_D;
        }

        /// <summary>
        /// The double arrives by value, so there is no argument reference to convert or keep alive.
        /// </summary>
        static IntPtr n_SetPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetPrice (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("setPrice", "(D)Lcom/amplitude/api/Revenue;", "GetSetPrice_DHandler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetPrice (double p0)
        {
            if (id_setPrice_D == IntPtr.Zero)
                id_setPrice_D = JNIEnv.GetMethodID (class_ref, "setPrice", "(D)Lcom/amplitude/api/Revenue;");
            JValue* __args = stackalloc JValue [1];
            // A double goes straight into the JValue slot, so unlike the JSONObject setters this
            // needs no KeepAlive and no cleanup.
            __args [0] = new JValue (p0);
            // Virtual dispatch for exactly Revenue and nonvirtual for subclasses, as in
            // IsValidRevenue, and the returned local reference is taken over by the new wrapper.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setPrice_D, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPrice", "(D)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_setProductId_Ljava_lang_String_;
        static IntPtr id_setProductId_Ljava_lang_String_;
        static Delegate GetSetProductId_Ljava_lang_String_Handler ()
        {
            if (cb_setProductId_Ljava_lang_String_ == null)
                cb_setProductId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProductId_Ljava_lang_String_);
            return cb_setProductId_Ljava_lang_String_;
        }

        /// <summary>
        /// The Java string is borrowed, so GetString copies it without freeing it, and the result
        /// is returned as a new local reference.
        /// </summary>
        static IntPtr n_SetProductId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetProductId (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setProductId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setProductId", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;", "GetSetProductId_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetProductId (string p0)
        {
            if (id_setProductId_Ljava_lang_String_ == IntPtr.Zero)
                id_setProductId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProductId", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;");
            // The Java copy of p0 is a local reference owned by this method, and the finally
            // deletes it after the call whether the call returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The return inside try still runs the finally first, so the argument reference is
                // freed before the result reaches the caller.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setProductId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProductId", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_setQuantity_I;
        static IntPtr id_setQuantity_I;
        static Delegate GetSetQuantity_IHandler ()
        {
            if (cb_setQuantity_I == null)
                cb_setQuantity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetQuantity_I);
            return cb_setQuantity_I;
        }

        /// <summary>
        /// The int argument arrives by value, and only native__this needs converting to the managed
        /// object.
        /// </summary>
        static IntPtr n_SetQuantity_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetQuantity (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setQuantity", "(I)Lcom/amplitude/api/Revenue;", "GetSetQuantity_IHandler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetQuantity (int p0)
        {
            if (id_setQuantity_I == IntPtr.Zero)
                id_setQuantity_I = JNIEnv.GetMethodID (class_ref, "setQuantity", "(I)Lcom/amplitude/api/Revenue;");
            JValue* __args = stackalloc JValue [1];
            // SetQuantity(3) stores 3 in the single JValue slot, and because an int needs no
            // reference handling there is no try or finally here.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setQuantity_I, __args), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuantity", "(I)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_setReceipt_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_setReceipt_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Lazily builds and caches the four-pointer callback for Java subclass overrides of
        /// setReceipt.
        /// </summary>
        static Delegate GetSetReceipt_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_setReceipt_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setReceipt_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetReceipt_Ljava_lang_String_Ljava_lang_String_);
            return cb_setReceipt_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string arguments are borrowed from Java and copied into .NET strings before the
        /// possibly overridden SetReceipt runs.
        /// </summary>
        static IntPtr n_SetReceipt_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetReceipt (p0, p1));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setReceipt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Revenue;", "GetSetReceipt_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetReceipt (string p0, string p1)
        {
            if (id_setReceipt_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setReceipt_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Revenue;");
            // Both strings are converted before the try in argument order, and the finally deletes
            // both local references once the call is done.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Two slots in the order of the Java signature, with p0 first and p1 second.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setReceipt_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceipt", "(Ljava/lang/String;Ljava/lang/String;)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        static Delegate cb_setRevenueProperties_Lorg_json_JSONObject_;
        static IntPtr id_setRevenueProperties_Lorg_json_JSONObject_;
        static Delegate GetSetRevenueProperties_Lorg_json_JSONObject_Handler ()
        {
            if (cb_setRevenueProperties_Lorg_json_JSONObject_ == null)
                cb_setRevenueProperties_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRevenueProperties_Lorg_json_JSONObject_);
            return cb_setRevenueProperties_Lorg_json_JSONObject_;
        }

        /// <summary>
        /// Same conversion as the setEventProperties callback: a borrowed JSONObject reference is
        /// wrapped without taking ownership.
        /// </summary>
        static IntPtr n_SetRevenueProperties_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetRevenueProperties (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setRevenueProperties' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
        [Register ("setRevenueProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;", "GetSetRevenueProperties_Lorg_json_JSONObject_Handler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetRevenueProperties (global::Org.Json.JSONObject p0)
        {
            // Looks up and caches the method ID for the JSONObject-taking setRevenueProperties.
            if (id_setRevenueProperties_Lorg_json_JSONObject_ == IntPtr.Zero)
                id_setRevenueProperties_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setRevenueProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            global::Com.Amplitude.Api.Revenue __ret;
            // Chooses virtual or nonvirtual dispatch by comparing GetType() with ThresholdType, as
            // the other members do.
            if (GetType () == ThresholdType)
                __ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setRevenueProperties_Lorg_json_JSONObject_, __args), JniHandleOwnership.TransferLocalRef);
            else
                __ret = global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRevenueProperties", "(Lorg/json/JSONObject;)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
            // As in SetEventProperties, this keeps p0's wrapper reachable until Java has finished
            // with the raw handle in __args.
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        static Delegate cb_setRevenueType_Ljava_lang_String_;
        static IntPtr id_setRevenueType_Ljava_lang_String_;
        static Delegate GetSetRevenueType_Ljava_lang_String_Handler ()
        {
            if (cb_setRevenueType_Ljava_lang_String_ == null)
                cb_setRevenueType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRevenueType_Ljava_lang_String_);
            return cb_setRevenueType_Ljava_lang_String_;
        }

        /// <summary>
        /// The borrowed Java string is copied into a .NET string, and the returned Revenue goes
        /// back as a new local reference.
        /// </summary>
        static IntPtr n_SetRevenueType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetRevenueType (p0));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='setRevenueType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("setRevenueType", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;", "GetSetRevenueType_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Amplitude.Api.Revenue SetRevenueType (string p0)
        {
            if (id_setRevenueType_Ljava_lang_String_ == IntPtr.Zero)
                id_setRevenueType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRevenueType", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;");
            // NewString makes a local reference owned here, and it is released in the finally
            // after the Java call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallObjectMethod  (Handle, id_setRevenueType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Amplitude.Api.Revenue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRevenueType", "(Ljava/lang/String;)Lcom/amplitude/api/Revenue;"), __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static Delegate cb_toJSONObject;
        static IntPtr id_toJSONObject;
        static Delegate GetToJSONObjectHandler ()
        {
            if (cb_toJSONObject == null)
                cb_toJSONObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSONObject);
            return cb_toJSONObject;
        }

        /// <summary>
        /// Calls the possibly overridden ToJSONObject and hands the JSONObject back to Java as a
        /// new local reference.
        /// </summary>
        static IntPtr n_ToJSONObject (IntPtr jnienv, IntPtr native__this)
        {
            Revenue __this = global::Java.Lang.Object.GetObject<Revenue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ToJSONObject ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amplitude.api']/class[@name='Revenue']/method[@name='toJSONObject' and count(parameter)=0]"
        [Register ("toJSONObject", "()Lorg/json/JSONObject;", "GetToJSONObjectHandler")]
        protected virtual global::Org.Json.JSONObject ToJSONObject ()
        {
            // Caches the ID of the no-argument method, and the JSONObject it returns comes back as
            // a local reference that the wrapper takes over.
            if (id_toJSONObject == IntPtr.Zero)
                id_toJSONObject = JNIEnv.GetMethodID (class_ref, "toJSONObject", "()Lorg/json/JSONObject;");
            // For a subclass, the nonvirtual call reaches Revenue's own Java toJSONObject, so a
            // base call from a C# override does not loop back into that override.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSONObject), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSONObject", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
        }
    }
}
