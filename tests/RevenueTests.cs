/*
 * Tests the Revenue binding against real Java objects. They check that the chained setters return
 * the same wrapper, that the JSON form lists the properties' keys before the set fields, that
 * validity follows whether a price is set, that the C# properties read and write the Java fields,
 * and that a Java exception reaches C# without breaking the next call. Tests that call this
 * instance's own members rely on it having a Java object of its own, which the last test checks.
 */
using System;
using Android.Runtime;
using Com.Amplitude.Api;
using Org.Json;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test runs on its own instance of this class: a caller's subclass of Revenue, which is
    /// how the protected members are reached.
    /// </summary>
    public class RevenueTests : Revenue
    {
        public RevenueTests ()
        {
        }

        /// <summary>
        /// GetObject&lt;RevenueTests&gt; builds new wrappers through this constructor by reflection
        /// with non-public binding flags, so the constructor can stay protected, but removing it
        /// would make that lookup throw.
        /// </summary>
        protected RevenueTests (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Fact]
        public void ChainedSettersDescribeAPurchase ()
        {
            var revenue = new Revenue ();
            Assert.Same (revenue, revenue.SetProductId ("sku-1"));
            Assert.Same (revenue, revenue.SetPrice (9.99));
            Assert.Same (revenue, revenue.SetQuantity (3));
            Assert.Same (revenue, revenue.SetRevenueType ("purchase"));
            Assert.Same (revenue, revenue.SetReceipt ("receipt", "signature"));

            // A second, subclass wrapper of the same Java object reads its fields.
            var java = GetObject<RevenueTests> (revenue.Handle, JniHandleOwnership.DoNotTransfer);
            // No existing peer matches here. revenue is a plain Revenue, and this test object
            // wraps a different Java object, so GetObject makes a new RevenueTests over the same
            // handle, and its protected ToJSONObject can be called from here.
            Assert.Equal ("{\"price\":9.99,\"productId\":\"sku-1\",\"quantity\":3,\"receipt\":\"receipt\",\"receiptSig\":\"signature\",\"revenueType\":\"purchase\"}", java.ToJSONObject ().ToString ());
        }

        [Fact]
        public void PropertiesShowInTheJsonForm ()
        {
            SetEventProperties (new JSONObject ("{\"color\":\"red\"}"));
            // Quantity shows as 0 though it was never set, while price is left out as long as it
            // is unset.
            Assert.Equal ("{\"color\":\"red\",\"quantity\":0}", ToJSONObject ().ToString ());
            SetRevenueProperties (new JSONObject ("{\"size\":[1,2]}"));
            // The revenue properties replace the event properties rather than merging with them,
            // so color is gone.
            Assert.Equal ("{\"size\":[1,2],\"quantity\":0}", ToJSONObject ().ToString ());
        }

        [Fact]
        public void ValidOnlyOnceAPriceIsSet ()
        {
            Assert.False (IsValidRevenue);
            // Zero is enough: validity depends on a price being set, not on its value.
            SetPrice (0);
            Assert.True (IsValidRevenue);
        }

        [Fact]
        public void JsonFormHoldsEverySetFieldAndTheProperties ()
        {
            var properties = new JSONObject ("{\"color\":\"red\"}");
            SetProductId ("sku-1").SetPrice (2.5).SetQuantity (4).SetRevenueType ("subscription").SetReceipt ("r", "s").SetEventProperties (properties);
            Assert.Equal ("{\"color\":\"red\",\"price\":2.5,\"productId\":\"sku-1\",\"quantity\":4,\"receipt\":\"r\",\"receiptSig\":\"s\",\"revenueType\":\"subscription\"}", ToJSONObject ().ToString ());
            // Building the JSON form leaves the passed properties object unchanged.
            Assert.Equal ("{\"color\":\"red\"}", properties.ToString ());

            // JSON holds no NaN: the Java exception reaches the caller, and the next call works.
            SetPrice (double.NaN);
            // The message is the Java exception's toString text, thrown by CheckException. The
            // IsValidRevenue call that follows works only because CheckException cleared the
            // pending Java exception first.
            Assert.Contains ("NaN", Assert.Throws<Exception> (() => ToJSONObject ()).Message);
            Assert.True (IsValidRevenue);
        }

        [Fact]
        public void FieldsReadWhatTheSettersStoredAndHoldWhatIsWritten ()
        {
            var properties = new JSONObject ("{\"color\":\"red\"}");
            SetProductId ("sku-1").SetPrice (1.5).SetQuantity (2).SetRevenueType ("purchase").SetReceipt ("r", "s").SetEventProperties (properties);
            Assert.Equal ("sku-1", ProductId);
            // Price is a Java Double wrapper, so this text comes from Java's toString.
            Assert.Equal ("1.5", Price.ToString ());
            Assert.Equal (2, Quantity);
            Assert.Equal ("purchase", RevenueType);
            Assert.Equal ("r", Receipt);
            Assert.Equal ("s", ReceiptSig);
            Assert.Same (properties, Properties);

            ProductId = "sku-2";
            Price = new global::Java.Lang.Double (3.25);
            Quantity = 5;
            RevenueType = "refund";
            // A null receipt drops the receipt key from the JSON below, while receiptSig stays.
            Receipt = null;
            ReceiptSig = "t";
            Properties = new JSONObject ("{\"size\":1}");
            Assert.Equal ("{\"size\":1,\"price\":3.25,\"productId\":\"sku-2\",\"quantity\":5,\"receiptSig\":\"t\",\"revenueType\":\"refund\"}", ToJSONObject ().ToString ());
            // Clearing the price makes the revenue invalid again.
            Price = null;
            Assert.False (IsValidRevenue);
        }

        [Fact]
        public void SubclassCreatesItsJavaObjectByTypeAndGetsItselfBack ()
        {
            Assert.NotEqual (IntPtr.Zero, Handle);
            Assert.Same (this, SetPrice (1));
            Assert.Same (this, SetReceipt ("r", "s"));
            Assert.True (IsValidRevenue);
        }
    }
}
