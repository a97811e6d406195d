/*
 * Checks a Shopify store connection by decrypting the stored access token and requesting the
 * store's admin shop.json endpoint. The async HTTP calls are made blocking by waiting on their
 * tasks. The reply is then checked in turn for a failed status, an empty body and a missing
 * shop_owner, and each failure ends with its own message box. On success the shop name and owner
 * are displayed. Exceptions such as an invalid URL or unparsable JSON are caught and shown.
 */
using System;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ConsignmentTill
{
    class Class_ShopifyTest
    {

        public void TestConnection(string shopifyURL, string encryptedPassword)
        {
            string dencryptedPassword = (new Class_Cryption()).Decrypt(encryptedPassword, "");

            string response = "";
            // shopifyURL must be an absolute URL for new Uri to accept it, and a trailing slash
            // would yield a double slash before "admin".
            string url = shopifyURL + "/admin/shop.json";

            try
            {
                using (var client = new HttpClient())
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, new Uri(url));
                    request.Headers.Add("X-Shopify-Access-Token", dencryptedPassword);
                    request.Headers.Add("Cache-Control", "no-cache");

                    var task = client.SendAsync(request);
                    // The boolean from Wait is not checked, so after 30 seconds task.Result keeps
                    // blocking until the request ends or HttpClient's own timeout fires.
                    task.Wait(30000);                                       //  Wait(milliseconds)
                    // A failed send makes Result throw an AggregateException, which the outer
                    // catch displays.
                    var result = task.Result;
                    if (!result.IsSuccessStatusCode)
                    {
                        MessageBox.Show("HTTP response was not successful.", "HTTP Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    var task2 = result.Content.ReadAsStringAsync();
                    task2.Wait(30000);                                      //  Wait(milliseconds)
                    response = task2.Result;
                    if (string.IsNullOrEmpty(response))
                    {
                        MessageBox.Show("Unable to retrieve response from server.", "Server Response", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    JObject jResponse = JObject.Parse(response);
                    // If the body has no "shop" object, indexing null throws and the catch reports
                    // it instead of the "Fail" message.
                    if (jResponse["shop"]["shop_owner"] == null)
                    {
                        MessageBox.Show("Unable to retrieve data from server.", "Fail");
                    }
                    else
                    {
                        MessageBox.Show("Shop Name:  " + jResponse["shop"]["name"]
                                      + "\nShop Owner:  " + jResponse["shop"]["shop_owner"], "Success!");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
        }




    }
}
