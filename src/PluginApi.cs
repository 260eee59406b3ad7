/*
 * Plain data holders for the SDK's auth and payment results; every field is a public string.
 * ToString serialises the object to JSON with LitJson.
 */
using UnityEngine;
using LitJson;

public class BLAuth
{
    public string mid;
    public string accessKey;
    public string account;
    public string nickname;
    public string avatar;
    public string big_avatar;
    public string expire;
    public string activated;
    public string isTourist;
    public string isAuthentication;
    public BLAuth()
    {
    }
    public override string ToString()
    {
        // JsonMapper writes the public fields, so the output changes whenever a field is added or
        // renamed.
        return JsonMapper.ToJson(this);
    }
}
public class BLPayment
{
    public string identifier;
    public string money;
    public string outTradeNo;
    public string productName;
    public string productCount;
    public string prodectDescription;
    public string extension;

    /// <summary>
    /// The fields from here on are not among the SdkPay arguments; they look like values returned
    /// by the SDK or store.
    /// </summary>
    public string quantity;
    public string blRechargeOrderNo;
    public string blOrderNo;
    public string guess;
    public string transactionid;

    // ios only
    public string currency;
    public string countryCode;
    public string price;
    public string title;
    public BLPayment()
    {
    }
    public override string ToString()
    {
        return JsonMapper.ToJson(this);
    }
}
