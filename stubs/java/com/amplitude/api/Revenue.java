// Stand-in for the Java class that src/Revenue.cs binds, written from the binding's own
// signatures: the same fields, constructor and methods, with the same JNI types and visibility.
package com.amplitude.api;

import java.util.Iterator;

import org.json.JSONException;
import org.json.JSONObject;

public class Revenue {

    public static final String TAG = "com.amplitude.api.Revenue";

    protected Double price;
    protected String productId;
    protected JSONObject properties;
    protected int quantity;
    protected String receipt;
    protected String receiptSig;
    protected String revenueType;

    public Revenue() {
    }

    protected boolean isValidRevenue() {
        return price != null;
    }

    public Revenue setEventProperties(JSONObject properties) {
        this.properties = properties;
        return this;
    }

    public Revenue setPrice(double price) {
        this.price = price;
        return this;
    }

    public Revenue setProductId(String productId) {
        this.productId = productId;
        return this;
    }

    public Revenue setQuantity(int quantity) {
        this.quantity = quantity;
        return this;
    }

    public Revenue setReceipt(String receipt, String receiptSig) {
        this.receipt = receipt;
        this.receiptSig = receiptSig;
        return this;
    }

    public Revenue setRevenueProperties(JSONObject properties) {
        return setEventProperties(properties);
    }

    public Revenue setRevenueType(String revenueType) {
        this.revenueType = revenueType;
        return this;
    }

    protected JSONObject toJSONObject() throws JSONException {
        JSONObject json = new JSONObject();
        if (properties != null) {
            for (Iterator<String> keys = properties.keys(); keys.hasNext();) {
                String key = keys.next();
                json.put(key, properties.get(key));
            }
        }
        json.putOpt("price", price);
        json.putOpt("productId", productId);
        json.put("quantity", quantity);
        json.putOpt("receipt", receipt);
        json.putOpt("receiptSig", receiptSig);
        json.putOpt("revenueType", revenueType);
        return json;
    }
}
