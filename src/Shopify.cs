/*
 * Sends item rows from the till to a Shopify store's admin REST API and keeps the IDs the store
 * assigns. Each public method walks a list of DataRows, builds a JSON body by string concatenation
 * with JsonString escaping single values, and sends it synchronously through a new HttpClient
 * using the access token decrypted when the form is constructed. CreateProduct POSTs new products
 * and writes the returned product and first variant IDs into the Items table by SKU; UpdateProduct
 * PUTs one chosen set of fields to a product or variant; DeleteProduct removes products that have
 * a stored ID. All three take the store URL from the first row of Form1.myDT_Options, report
 * exceptions in a message box and call Close when they finish.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;

namespace ConsignmentTill
{
    public partial class Shopify : Form
    {
        /// <summary>
        /// This initializer runs during construction, so Form1.myDT_Options must already hold at
        /// least one row with a ShopifyStorePassword column or creating the form throws; the
        /// decrypted value is sent as X-Shopify-Access-Token on every request below.
        /// </summary>
        private string shopifyPassword = new Class_Cryption().Decrypt(Form1.myDT_Options.Rows[0]["ShopifyStorePassword"].ToString(), "");
        public Shopify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns any value into its string form and then into a quoted, escaped JSON string
        /// literal, so numbers are sent as strings too: an ItemPrice of 12.50 becomes "12.50" with
        /// the quotes. A DBNull column gives an empty string, so the field is sent as "".
        /// </summary>
        private static string JsonString(object value)
        {
            return JsonConvert.ToString(value.ToString());
        }

        /// <summary>
        /// Each row must supply ImageBase64, ShowExtraInfoWebCatalog, ItemExtraInfo, ItemName,
        /// Vendor, ItemPrice, ItemQuantity, ItemSKU, ItemWeight, Category1Name and
        /// ShowInWebCatalog; an exception on any row skips the rows after it, is shown by the
        /// catch, and the form then closes.
        /// </summary>
        public void CreateProduct(List<DataRow> dt_Products)
        {
            try
            {
                foreach (DataRow item in dt_Products)
                {
                    // Stays empty when the item has no images, so the product JSON then simply
                    // starts at "title".
                    string imageList = "";
                    if (item["ImageBase64"].ToString() != "")
                    {
                        // ImageBase64 holds one or more base64 images separated by semicolons;
                        // "AAA;BBB" yields "images":[{"attachment": "AAA"},{"attachment": "BBB"}],
                        // once the trailing comma is trimmed and "]," is appended, ready to sit
                        // just before "title".
                        string[] arrBase64Image = item["ImageBase64"].ToString().Split(';');

                        imageList += "\"images\":[";
                        foreach (string strBase64Image in arrBase64Image)
                        {
                            imageList += "{\"attachment\": " + JsonString(strBase64Image) + "},";
                        }
                        imageList = imageList.TrimEnd(',');
                        imageList += "],";
                    }

                    string extraInfoWebCatalog = "";
                    // When the flag is false, body_html is still sent, as an empty
                    // <strong></strong>, which clears any earlier description.
                    if (Convert.ToBoolean(item["ShowExtraInfoWebCatalog"]))
                    {
                        // HtmlEncode makes characters such as < or & in the extra info show as
                        // text inside the strong element instead of being read as markup.
                        extraInfoWebCatalog = WebUtility.HtmlEncode(item["ItemExtraInfo"].ToString());
                    }

                    // ItemQuantity and ItemWeight are written as JSON values (null when empty), and
                    // ShowInWebCatalog is inserted unquoted and must render as true/false. Price
                    // also fills compare_at_price, and the SKU also fills barcode.
                    var jsonData = "{\"product\":{" + imageList + "\"title\":" + JsonString(item["ItemName"].ToString().Replace("\"", "&quot;")) + ",\"body_html\":" +
                        JsonString("<strong>" + extraInfoWebCatalog + "</strong>") + ",\"vendor\":" + JsonString(item["Vendor"]) +
                        ",\"variants\":[{\"price\":" + JsonString(item["ItemPrice"]) + ",\"compare_at_price\":" + JsonString(item["ItemPrice"]) +
                        ",\"inventory_quantity\":" + JsonConvert.SerializeObject(item["ItemQuantity"]) +
                        ",\"inventory_management\":\"shopify\",\"sku\":" + JsonString(item["ItemSKU"]) + ",\"barcode\":" + JsonString(item["ItemSKU"]) + ",\"weight\":" + JsonConvert.SerializeObject(item["ItemWeight"]) + "}]," +
                        "\"product_type\":" + JsonString(item["Category1Name"]) + ",\"published\":" + item["ShowInWebCatalog"].ToString().ToLower() +
                        "}}";

                    // The path is appended to the stored store URL as is, so that value needs a
                    // scheme; without one new Uri throws and the catch reports it.
                    string url = Form1.myDT_Options.Rows[0]["ShopifyStoreURL"].ToString() + "/admin/products.json";

                    // A new client is created and disposed for each row, inside the per-row loop.
                    using (var client = new HttpClient())
                    {
                        var request = new HttpRequestMessage(HttpMethod.Post, new Uri(url));
                        request.Headers.Add("X-Shopify-Access-Token", shopifyPassword);
                        request.Headers.Add("Cache-Control", "no-cache");
                        request.Content = new StringContent(jsonData.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        // The send blocks the calling UI thread; a failed connection surfaces from
                        // task.Result as an exception that the outer catch shows.
                        var task = client.SendAsync(request);
                        task.Wait(30000);
                        HttpResponseMessage response = task.Result;

                        //check HTTP response success
                        if (!response.IsSuccessStatusCode)
                        {
                            MessageBox.Show("HTTP response was not successful.", "HTTP Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }

                        //read response from server
                        var responseContent = response.Content.ReadAsStringAsync();
                        responseContent.Wait(30000);
                        string serverResponse = responseContent.Result;
                        if (string.IsNullOrEmpty(serverResponse))
                        {
                            MessageBox.Show("Unable to retrieve response from server.", "Server Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                        }

                        // The reply is expected to contain a product object; its id and first
                        // variant id are saved so that UpdateProduct and DeleteProduct can address
                        // this product later.
                        JObject jApiResult = JObject.Parse(serverResponse);
                        if (jApiResult["product"]["id"] == null)
                        {
                            MessageBox.Show("Unable to get product ID from server.", "Shopify");
                            Close();
                        }
                        else
                        {
                            using (var connection = new SqlConnection(Form1.dbConnectionString))
                            {
                                connection.Open();

                                // Matches on ItemSKU, so every Items row sharing this SKU receives
                                // the same Shopify IDs.
                                var sql = "UPDATE Items SET ShopifyProductID=@ShopifyProductID, ShopifyProductVariantID=@ShopifyProductVariantID    WHERE ItemSKU=@ItemSKU";
                                var command = new SqlCommand(sql, connection);
                                command.Parameters.Add("@ShopifyProductID", SqlDbType.BigInt).Value = jApiResult["product"]["id"];
                                command.Parameters.Add("@ShopifyProductVariantID", SqlDbType.BigInt).Value = jApiResult["product"]["variants"][0]["id"];
                                command.Parameters.Add("@ItemSKU", SqlDbType.VarChar).Value = item["ItemSKU"];
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            Close();
        }

        /// <summary>
        /// commandType picks what is sent: UpdateQuantity and UpdatePrice address the variant
        /// through ShopifyProductVariantID, all other cases address the product through
        /// ShopifyProductID. An unknown commandType leaves apiClass and jsonData empty, so the
        /// request goes to /admin/.json with an empty body.
        /// </summary>
        public void UpdateProduct(List<DataRow> dt_Products, string commandType)
        {
            try
            {
                foreach (DataRow item in dt_Products)
                {
                    // These are reset for every row so no field from the previous item leaks into
                    // the next body.
                    string imageList = "";
                    string extraInfoWebCatalog = "";
                    string apiClass = "";
                    string jsonData = "";

                    switch (commandType)
                    {
                        case "UpdateQuantity":
                            apiClass = "variants/" + item["ShopifyProductVariantID"].ToString();
                            // QuantityNow is inserted unescaped and so must already read as a
                            // number: 3 gives {"variant": {"inventory_quantity":3}}.
                            jsonData = "{\"variant\": {\"inventory_quantity\":" + item["QuantityNow"].ToString() + "}}";
                            break;
                        case "UpdatePrice":
                            apiClass = "variants/" + item["ShopifyProductVariantID"].ToString();
                            jsonData = "{\"variant\": {\"price\":" + JsonString(item["ItemPrice"]) + "}}";
                            break;
                        case "ShowInWebCatalog":
                            apiClass = "products/" + item["ShopifyProductID"].ToString();
                            // Here published goes through JsonString, so it is sent as the quoted
                            // string "true" or "false".
                            jsonData = "{\"product\":{\"published\":" + JsonString(item["ShowInWebCatalog"].ToString().ToLower()) +
                                "}}";
                            break;
                        case "ShowExtraInfoWebCatalog":
                            apiClass = "products/" + item["ShopifyProductID"].ToString();
                            if (Convert.ToBoolean(item["ShowExtraInfoWebCatalog"]))
                            {
                                extraInfoWebCatalog = WebUtility.HtmlEncode(item["ItemExtraInfo"].ToString());
                            }
                            // As in CreateProduct, a false flag sends an empty strong element and
                            // clears the description.
                            jsonData = "{\"product\":{\"body_html\":" + JsonString("<strong>" + extraInfoWebCatalog + "</strong>") + "}}";
                            break;
                        case "UpdateOwner":
                            apiClass = "products/" + item["ShopifyProductID"].ToString();
                            // The vendor is taken from ConsignorSupplierName here, while
                            // CreateProduct and UpdateAllFields read the Vendor column.
                            jsonData = "{\"product\":{\"vendor\":" + JsonString(item["ConsignorSupplierName"]) +
                                "}}";
                            break;
                        case "UpdateCategory1Name":
                            apiClass = "products/" + item["ShopifyProductID"].ToString();
                            jsonData = "{\"product\":{\"product_type\":" + JsonString(item["Category1Name"]) +
                                "}}";
                            break;
                        // Sends the same full field set as CreateProduct, plus the stored variant
                        // ID inside variants so the existing variant is named.
                        case "UpdateAllFields":
                            apiClass = "products/" + item["ShopifyProductID"].ToString();
                            if (item["ImageBase64"].ToString() != "")
                            {
                                string[] arrBase64Image = item["ImageBase64"].ToString().Split(';');

                                imageList += "\"images\":[";
                                foreach (string strBase64Image in arrBase64Image)
                                {
                                    imageList += "{\"attachment\": " + JsonString(strBase64Image) + "},";
                                }
                                imageList = imageList.TrimEnd(',');
                                imageList += "],";
                            }

                            if (Convert.ToBoolean(item["ShowExtraInfoWebCatalog"]))
                            {
                                extraInfoWebCatalog = WebUtility.HtmlEncode(item["ItemExtraInfo"].ToString());
                            }
                            jsonData = "{\"product\":{" + imageList + "\"title\":" + JsonString(item["ItemName"].ToString().Replace("\"", "&quot;")) + ",\"body_html\":" +
                               JsonString("<strong>" + extraInfoWebCatalog + "</strong>") + ",\"vendor\":" + JsonString(item["Vendor"]) +
                               ",\"variants\":[{\"id\":" + item["ShopifyProductVariantID"].ToString() +
                               ",\"price\":" + JsonString(item["ItemPrice"]) + ",\"compare_at_price\":" + JsonString(item["ItemPrice"]) +
                               ",\"inventory_quantity\":" + JsonConvert.SerializeObject(item["ItemQuantity"]) +
                               ",\"inventory_management\":\"shopify\",\"sku\":" + JsonString(item["ItemSKU"]) + ",\"barcode\":" + JsonString(item["ItemSKU"]) + ",\"weight\":" + JsonConvert.SerializeObject(item["ItemWeight"]) + "}]," +
                               "\"product_type\":" + JsonString(item["Category1Name"]) + ",\"published\":" + item["ShowInWebCatalog"].ToString().ToLower() +
                               "}}";
                            break;
                    }

                    // apiClass "variants/123" gives the store URL followed by
                    // /admin/variants/123.json.
                    string url = Form1.myDT_Options.Rows[0]["ShopifyStoreURL"].ToString() + "/admin/" + apiClass + ".json";

                    using (var client = new HttpClient())
                    {
                        var request = new HttpRequestMessage(HttpMethod.Put, new Uri(url));
                        request.Headers.Add("X-Shopify-Access-Token", shopifyPassword);
                        request.Headers.Add("Cache-Control", "no-cache");
                        request.Content = new StringContent(jsonData.ToString(), Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        var task = client.SendAsync(request);
                        task.Wait(30000);
                        HttpResponseMessage response = task.Result;

                        //check HTTP response success
                        if (!response.IsSuccessStatusCode)
                        {
                            // A failed update is shown, and the next row is still sent.
                            MessageBox.Show("HTTP response was not successful.", "HTTP Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Leaving through continue still disposes the client at the end of the
                            // using block before the next row is sent.
                            continue;
                        }

                        //read response from server
                        var responseContent = response.Content.ReadAsStringAsync();
                        responseContent.Wait(30000);
                        string serverResponse = responseContent.Result;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }

            Close();
        }

        /// <summary>
        /// Rows whose ShopifyProductID is empty or DBNull are skipped, since DBNull also reads as
        /// an empty string; no other columns are read.
        /// </summary>
        public void DeleteProduct(List<DataRow> dt_Products)
        {
            try
            {
                foreach (DataRow item in dt_Products)
                {
                    if (item["ShopifyProductID"].ToString() == "")
                    {
                        continue;
                    }

                    string url = Form1.myDT_Options.Rows[0]["ShopifyStoreURL"].ToString() + "/admin/products/" + item["ShopifyProductID"].ToString() + ".json";
                    string jsonData = "";

                    using (var client = new HttpClient())
                    {
                        var request = new HttpRequestMessage(HttpMethod.Delete, new Uri(url));
                        request.Headers.Add("X-Shopify-Access-Token", shopifyPassword);
                        request.Headers.Add("Cache-Control", "no-cache");
                        // The DELETE carries an empty JSON body; only the URL identifies the
                        // product.
                        request.Content = new StringContent(jsonData, Encoding.UTF8, "application/json");
                        request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        var task = client.SendAsync(request);
                        task.Wait(30000);
                        HttpResponseMessage response = task.Result;

                        //check HTTP response success
                        if (!response.IsSuccessStatusCode)
                        {
                            // A failed delete is skipped without any message, and the loop moves
                            // on to the next row.
                            continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }

            // Runs after every row or after the first exception, so the status form closes either
            // way.
            Close();
        }
    }
}
