using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;//for new access db
using Microsoft.Win32;//for the setip
using System.Drawing.Printing;//need this to talk to printers.
using System.Diagnostics;//need this for showing help files with Process.show
using System.Web;
using System.Data;
using System.IO;
using System.Security.Permissions;
using Newtonsoft.Json.Linq;



namespace ConsignmentTill
{
    public partial class Form1 : Form
    {
        #region // External Variables
                /// <summary>
                /// Read once, when the type is first used. This is the process working directory,
                /// which can differ from the folder the executable is in.
                /// </summary>
                public static string programDir =  Directory.GetCurrentDirectory();
                public static string version = "4.7.0";
                public static bool fullVersion = false;
                /// <summary>
                /// Static initializers run in textual order, so programDir must stay declared above
                /// this line. If it were moved below, this would be built from null and become just
                /// "/localoptions47.xml".
                /// </summary>
                public static string localOptionsFile = programDir + "/localoptions47.xml";
                public static string db_backupExtention = ".ct46";
                public static bool demo = true;
                public static string adminPassWord = ""; //used to check acces to admin functions so dont have to login 
                public static string clerkName = ""; //inits of the person logged on.
                /// <summary>
                /// One shared table of sold items for the whole program, so every form that touches
                /// it sees the same rows.
                /// </summary>
                public static System.Data.DataTable myDataTableTill = new DataTable("SoldItems");
                public static bool createConsignorSKU = true;//used to reduce the amount created when parting with an item
                public static bool createSupplierSKU = true;//used to reduce the amount created when parting with an item
                public static string dbConnectionString = "";
                public static string customPaymentTypeName = "";//name of the custom button
                public static decimal allPaymentsTotal = 0;
                /// <summary>
                /// Zero means no customer is attached to the sale.
                /// </summary>
                public static long customerID = 0;//default no attached customer in case it is off
                //  Integrated processor
                public static string integratedProcessor = "";
                public static string processorResponceData = "";//used for recording any custom processor values such as transaction_id
                public static string e_ExpressURL = "";
                public static string e_HostedURL = "";
                public static string e_ReportingURL = "";
                public static string e_AccountID = "";
                public static string e_AccountToken = "";
                public static string e_AcceptorID = "";
                //end of processor
                public static long orderID = 0;
                public static bool employeeMode = true;//if the code has been typedin
                /// <summary>
                /// Null means no layaway is open.
                /// </summary>
                public static string layawayID = null;//the id if there is a layaway open this makes sure only for this layaway and deletes records

                /// <summary>
                /// The currency symbol of the current culture, whatever its length or position.
                /// </summary>
                public static string currencySign = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;//this will be enough until someone asks for an Euro version this should return the currency sign which is currently being used
                public static string genericConsignmentFees = "";//use this when one is not in the iPaccounts database.
                public static string consignorName = "";
                public static string sortConsignorName = "";
                public static string consignorSupplierName = "";
                public static string sortConsignorSupplierName = "";
                public static string priceLessBuyerFeePercent = "";
                public static string priceLessBothBuyersFees = "";
                public static string priceLessBothBuyersFeesSubtotal = "";
                //these get reset after every sale
                public static string consignorSalesProfit = "";
                public static string storeConsignSalesProfit = "";
                public static string storeRetailSalesProfit = "";
                public static string buyerFeePercentProfit = "";
                public static string buyerFeeCurrencyProfit = "";
                public static string regularCurrencyFeeProfit = "";

        #endregion
    }
}
