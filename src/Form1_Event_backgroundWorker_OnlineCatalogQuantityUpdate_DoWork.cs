/*
 * Runs on a worker thread: copies every row of the DataTable passed as the argument into a list
 * and hands it to Shopify.UpdateProduct in "UpdateQuantity" mode, showing any exception from that
 * update as a message with a support note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void backgroundWorker_OnlineCatalogQuantityUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable onlineCatalogInventorySelection = e.Argument as DataTable;

            List<DataRow> inventoryList = new List<DataRow>();

            // The list is built because UpdateProduct takes a List of rows.
            foreach (DataRow myDR in onlineCatalogInventorySelection.Rows)
            {
                inventoryList.Add(myDR);
            }

            try
            {
                Shopify shopify = new Shopify();
                shopify.UpdateProduct(inventoryList, "UpdateQuantity");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n\nPlease contact support.", "Online Catalog Quantity Update Failed");
            }
        }
    }
}
