using System;
using Microsoft.SqlServer.Server;

/// <summary>
/// SQL CLR functions of the ConsignmentTill database (CREATE ASSEMBLY [CSharp_DBFunctions]).
/// SQL Server names the class by its full name, so it stays outside any namespace.
/// </summary>
public class Class_DBFunctions
{
    /// <summary>
    /// The consignor's share of one inventory item, as Form1's consignorSalesProfit counts it for
    /// a sold item: a currency share other than zero is the share itself; otherwise the consignor
    /// gets ConsignorSharePercent of the price less the store's buyer fee percent. For example a
    /// 20.00 item at 60 percent with a 10 percent buyer fee gives 10.80.
    /// </summary>
    [SqlFunction(IsDeterministic = true, IsPrecise = true)]
    public static decimal ConsignorInventoryProfitEach(decimal itemPrice, byte consignorSharePercent, decimal consignorShareCurrency, byte storeBuyerFeePercent)
    {
        if (consignorShareCurrency != 0M)
        {
            return consignorShareCurrency;
        }

        decimal priceLessBuyerFee = itemPrice * (100 - storeBuyerFeePercent) / 100M;
        return Math.Round(priceLessBuyerFee * consignorSharePercent / 100M, 2, MidpointRounding.AwayFromZero);
    }
}
