/*
 * Works out an item's sale price by applying up to three markdowns in a fixed order, with settings
 * read from the first row of Form1.myDT_Options. The category discount comes first. The
 * price-range discount then works on that reduced price, and the timetable discount from
 * discountTimetable comes last; each stage hands its price to the next. Rule lists are
 * colon-separated entries of comma-separated fields. Day counts run from itemAddedDate to today's
 * date.
 */
using System;

namespace ConsignmentTill
{
    class Class_SaleDiscounting
    {
        /// <summary>
        /// originalItemPrice serves only to tell whether the price has already been lowered.
        /// itemPrice is the working value and comes back through dItemPrice. The consignor
        /// adjustment stays 0 unless a timetable entry that has been reached carries a positive
        /// consignor percent.
        /// </summary>
        public void DiscountedPrice(decimal originalItemPrice, decimal itemPrice, DateTime itemAddedDate, Int64 category1ID, Int64 category2ID, Int64 category3ID, string discountTimetable, out decimal dItemPrice, out int timeTableConsignorPercentAdjust)
        {
            int _timeTableConsignorPercentAdjust = 0;
            bool _ignoreDTBecauseAlreadyDiscounted = false;

            // Each category rule reads cat1,cat2,cat3,waitDays,percent. A zero ID acts as a
            // wildcard, so each branch below tests only the nonzero IDs. A rule with all three IDs
            // zero fits no branch and never applies.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["CategoryDiscActivated"]) && Form1.myDT_Options.Rows[0]["CategoryDiscounts"].ToString() != "")
            {
                string[] eachDiscount = Form1.myDT_Options.Rows[0]["CategoryDiscounts"].ToString().Split(':');
                string theDiscountPercent = "";

                // There is no break on a match, so a later matching rule overwrites
                // theDiscountPercent and the last matching rule in the string wins.
                foreach (var thisDiscount in eachDiscount)
                {
                    Int64 disc_Cat1ID = Convert.ToInt64(thisDiscount.Split(',')[0]);
                    Int64 disc_Cat2ID = Convert.ToInt64(thisDiscount.Split(',')[1]);
                    Int64 disc_Cat3ID = Convert.ToInt64(thisDiscount.Split(',')[2]);
                    DateTime disc_WaitDaysForDiscount = itemAddedDate.AddDays(Convert.ToInt32(thisDiscount.Split(',')[3]));

                    // A rule whose wait has not yet elapsed since the item was added is skipped
                    // before any category test.
                    if (System.DateTime.Today < disc_WaitDaysForDiscount)
                        continue;

                    if (disc_Cat1ID == 0 && disc_Cat2ID == 0 && disc_Cat3ID != 0)
                    {
                        if (category3ID == disc_Cat3ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID == 0 && disc_Cat2ID != 0 && disc_Cat3ID == 0)
                    {
                        if (category2ID == disc_Cat2ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID == 0 && disc_Cat2ID != 0 && disc_Cat3ID != 0)
                    {
                        if (category2ID == disc_Cat2ID && category3ID == disc_Cat3ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID != 0 && disc_Cat2ID == 0 && disc_Cat3ID == 0)
                    {
                        if (category1ID == disc_Cat1ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID != 0 && disc_Cat2ID == 0 && disc_Cat3ID != 0)
                    {
                        if (category1ID == disc_Cat1ID && category3ID == disc_Cat3ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID != 0 && disc_Cat2ID != 0 && disc_Cat3ID == 0)
                    {
                        if (category1ID == disc_Cat1ID && category2ID == disc_Cat2ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                    else if (disc_Cat1ID != 0 && disc_Cat2ID != 0 && disc_Cat3ID != 0)
                    {
                        if (category1ID == disc_Cat1ID && category2ID == disc_Cat2ID && category3ID == disc_Cat3ID)
                            theDiscountPercent = thisDiscount.Split(',')[4];
                    }
                }


                // An empty percent means no rule matched. Example: 19.99 at 15 percent gives
                // 2.9985, which rounds away from zero to 3.00 and leaves 16.99.
                Int16 percent = ((theDiscountPercent != "") ? Convert.ToInt16(theDiscountPercent) : (Int16)0);

                if (percent > 0)
                    itemPrice = itemPrice - Math.Round((itemPrice * percent) / 100, 2, MidpointRounding.AwayFromZero);
            }

            // Price-range rules read minimumPrice,amount,percent. They share one days-on-floor
            // wait from the options row and compare against the price after the category stage.
            if (Convert.ToBoolean(Form1.myDT_Options.Rows[0]["PriceRangeDiscActivated"]) && Form1.myDT_Options.Rows[0]["PriceRangeDiscounts"].ToString() != "")
            {
                DateTime waitDaysForDiscount = itemAddedDate.AddDays(Convert.ToInt32(Form1.myDT_Options.Rows[0]["PriceRangeDiscDaysOnFloor"]));

                if (System.DateTime.Today >= waitDaysForDiscount)
                {
                    string[] eachDiscount = Form1.myDT_Options.Rows[0]["PriceRangeDiscounts"].ToString().Split(':');
                    string theDiscountAmount = "";
                    string theDiscountPercent = "";

                    foreach (var thisDiscount in eachDiscount)
                    {
                        decimal minimumPrice = Convert.ToDecimal(thisDiscount.Split(',')[0], System.Globalization.CultureInfo.InvariantCulture);

                        // The last qualifying entry wins. With minimums listed in ascending order,
                        // that is the highest minimum at or below the price.
                        if (itemPrice >= minimumPrice)
                        {
                            theDiscountAmount = thisDiscount.Split(',')[1];
                            theDiscountPercent = thisDiscount.Split(',')[2];
                        }
                    }

                    Decimal amount = (theDiscountAmount == "") ? 0 : Convert.ToDecimal(theDiscountAmount, System.Globalization.CultureInfo.InvariantCulture);
                    Int16 percent = ((theDiscountPercent != "") ? Convert.ToInt16(theDiscountPercent) : (Int16)0);

                    // The amount comes off first and the percent is taken from what remains.
                    // Example: 50.00 with amount 5 and 10 percent becomes 45.00, then 45.00 - 4.50
                    // = 40.50. If the amount pushes the price below zero, it is set to 0 and the
                    // percent step is skipped.
                    if (amount > 0 || percent > 0)
                    {
                        itemPrice = itemPrice - amount;

                        if (itemPrice < 0)
                            itemPrice = 0;
                        else
                            itemPrice = itemPrice - Math.Round((itemPrice * percent) / 100, 2, MidpointRounding.AwayFromZero);
                    }
                }
            }

            // This check runs after both earlier stages. If the price is now below
            // originalItemPrice and the option is on, the timetable's percent-off is suppressed,
            // but its consignor adjustment still applies.
            if (itemPrice < originalItemPrice && Convert.ToBoolean(Form1.myDT_Options.Rows[0]["IgnoreDTIfAlreadyDiscounted"]))
                _ignoreDTBecauseAlreadyDiscounted = true;

            if (!String.IsNullOrEmpty(discountTimetable))
            {
                // Each reached entry (days,percentOff,consignorPercent) is applied to this saved
                // base, not to the running price, so steps replace each other instead of
                // compounding. Example: base 40.00 with 25 percent at 30 days and 50 percent at 60
                // days gives 20.00 after 60 days, not 15.00. For both percent and consignor
                // adjustment, the last reached positive value wins.
                Decimal itemPriceBeforeTimeTableDiscs = itemPrice;

                string[] eachTimetable = discountTimetable.Split(':');

                foreach (var thisTimetable in eachTimetable)
                {
                    DateTime effectiveDate = itemAddedDate.AddDays(Convert.ToInt32(thisTimetable.Split(',')[0]));
                    Int16 percentOff = Convert.ToInt16(thisTimetable.Split(',')[1]);
                    Int16 consignorPercent = Convert.ToInt16(thisTimetable.Split(',')[2]);

                    if (DateTime.Today >= effectiveDate)
                    {
                        if (percentOff > 0 && !_ignoreDTBecauseAlreadyDiscounted)
                            itemPrice = itemPriceBeforeTimeTableDiscs - Math.Round((itemPriceBeforeTimeTableDiscs * percentOff) / 100, 2, MidpointRounding.AwayFromZero);

                        if (consignorPercent > 0)
                            _timeTableConsignorPercentAdjust = consignorPercent;
                    }
                }
            }

            dItemPrice = itemPrice;
            timeTableConsignorPercentAdjust = _timeTableConsignorPercentAdjust;
        }
    }
}
