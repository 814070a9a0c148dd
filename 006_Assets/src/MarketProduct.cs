/*
 * Holds the data for one store product, filled from JSON or store metadata.
 */
using System;

[Serializable]
public class MarketProduct
{
    public string title;
    public string price;
    public string type;
    public string sku;
    public string description;
    public string price_currency_code;
    public string price_amount_micros;
}
