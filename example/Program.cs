// A caller's view: describes a purchase from its arguments, then prints whether it is valid
// revenue and its JSON form.
// dotnet run --project example -- <product id> <price, or "" for none> <quantity> [properties as JSON]
using System;
using System.Globalization;
using Com.Amplitude.Api;

// IsValidRevenue and ToJSONObject are protected, so the caller reaches them from a subclass.
class Purchase : Revenue
{
    static void Main (string[] args)
    {
        var purchase = new Purchase ();
        purchase.SetProductId (args [0]).SetQuantity (int.Parse (args [2], CultureInfo.InvariantCulture));
        if (args [1] != "")
            purchase.SetPrice (double.Parse (args [1], CultureInfo.InvariantCulture));
        if (args.Length > 3)
            purchase.SetRevenueProperties (new global::Org.Json.JSONObject (args [3]));
        Console.WriteLine (purchase.IsValidRevenue);
        Console.WriteLine (purchase.ToJSONObject ());
    }
}
