/*
 * Recomputes a row's displayed discount from its discount timetable. The timetable holds
 * colon-separated "days,percent" entries. Each entry with a non-zero percent gives a price cut
 * from ItemPrice, starting on ItemAddedDate plus that many days. DiscountedPrice becomes the last
 * listed step already reached today, and DiscountList gets every step's price and date. The method
 * returns true when any step falls on selectedDate.
 */
using System;
using System.Data;



namespace ConsignmentTill
{
    class Class_DiscountTimetablePrice
    {
        public static bool DiscountTimetablePricing(DataRow row,DateTime selectedDate)
        {
            //discount timetable format: "7,7:42,30"
            string discountTimetable = row["DiscountTimetable"].ToString();
            DateTime itemAddedDate = Convert.ToDateTime(row["ItemAddedDate"]);
            Decimal itemOrigPrice = Convert.ToDecimal(row["ItemPrice"]);
            Decimal itemDiscountedPrice = itemOrigPrice;
            string discountList = "";
            bool hasPriceUpdated = false;


            if (!string.IsNullOrEmpty(discountTimetable))
            {
                {
                    string[] days = discountTimetable.Split(':');
                    for (int p = 0; p <= days.GetUpperBound(0); p++)
                    {
                        if (days[p].Split(',')[1] != "0")       //1: skip when discount value is 0
                        {
                            DateTime dateDiscount = itemAddedDate.AddDays(Convert.ToInt16(days[p].Split(',')[0]));
                            // Example: ItemPrice 10.00 with entry "7,30" gives 0.30, a discount of
                            // 3.00 and a price of $7.00 dated seven days after ItemAddedDate.
                            Decimal discountPercentage = (Convert.ToDecimal(days[p].Split(',')[1])/100); //discount %
                            var discount = Math.Round(itemOrigPrice * discountPercentage, 2, MidpointRounding.AwayFromZero);  
                            Decimal discountPrice = itemOrigPrice - discount;

                            discountList += discountPrice.ToString("c") + " on " + dateDiscount.ToString("MMM-dd-yy") + "   ";

                            // Later entries overwrite earlier ones, so the last reached entry in
                            // listed order wins, not necessarily the deepest cut.
                            if (DateTime.Today >= dateDiscount)
                            {
                                itemDiscountedPrice = discountPrice;
                            }
                            // dateDiscount keeps ItemAddedDate's time of day, so it equals
                            // selectedDate.Date only when the added date has no time part.
                            if (dateDiscount == selectedDate.Date) hasPriceUpdated = true;
                        }
                    }
                }

            }                          
            // Stored as text with two decimals and group separators, e.g. 1234.5 becomes
            // "1,234.50".
            row["DiscountedPrice"] = itemDiscountedPrice.ToString("#,0.00");
            row["DiscountList"] = discountList.TrimEnd(' ');

            row.EndEdit();

            return hasPriceUpdated;
        }



    }
}
