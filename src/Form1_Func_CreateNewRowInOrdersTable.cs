using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ConsignmentTill
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reserves the order's row in Orders when no order is open yet, and keeps its number in
        /// orderID. FinalizeOrder later fills the row; a cancelled order deletes it. orderID stays
        /// 0 when the row can't be made, and callers then add nothing.
        /// </summary>
        public void CreateNewRowInOrdersTable()
        {
            if (orderID != 0)
            {
                return;
            }

            try
            {
                using (SqlConnection myConnection = new SqlConnection(dbConnectionString))
                {
                    myConnection.Open();
                    SqlCommand myCommand = new SqlCommand("INSERT INTO Orders (OrderDate, TillName, StoreID) VALUES (@OrderDate, @TillName, @StoreID); " +
                        "SELECT SCOPE_IDENTITY()", myConnection);
                    myCommand.Parameters.Add("@OrderDate", SqlDbType.DateTime).Value = DateTime.Now;
                    myCommand.Parameters.Add("@TillName", SqlDbType.VarChar).Value = Environment.MachineName;
                    myCommand.Parameters.Add("@StoreID", SqlDbType.TinyInt).Value = (storeID != null) ? storeID : (object)DBNull.Value;
                    orderID = Convert.ToInt64(myCommand.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                orderID = 0;
                MessageBox.Show("The next order number could not be read.\n\n" + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
