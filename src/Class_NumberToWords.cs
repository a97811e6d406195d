/*
 * Spells an int in English words by recursion, peeling off millions, then thousands, then
 * hundreds, until a part under 100 is made from a tens word and a hyphenated unit.
 */
namespace ConsignmentTill
{
    class Class_NumberToWords
    {
        /// <summary>
        /// Index 0 to 19 covers the irregular words below twenty. The tens array leaves its first
        /// two entries empty since those numbers never reach it.
        /// </summary>
        private static string[] units = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        // The words for a whole amount, as written on a check: 1234 gives "One Thousand Two Hundred Thirty-Four".
        public static string NumberToWords(int number)
        {
            if (number < 0)
            {
                return "Minus " + NumberToWords(-number);
            }
            if (number < 20)
            {
                return units[number];
            }
            if (number < 100)
            {
                return tens[number / 10] + (number % 10 > 0 ? "-" + units[number % 10] : "");
            }
            if (number < 1000)
            {
                return units[number / 100] + " Hundred" + (number % 100 > 0 ? " " + NumberToWords(number % 100) : "");
            }
            if (number < 1000000)
            {
                return NumberToWords(number / 1000) + " Thousand" + (number % 1000 > 0 ? " " + NumberToWords(number % 1000) : "");
            }
            // A zero remainder adds nothing, so 2000005 gives "Two Million Five" and "Zero"
            // appears only for 0 itself.
            return NumberToWords(number / 1000000) + " Million" + (number % 1000000 > 0 ? " " + NumberToWords(number % 1000000) : "");
        }
    }
}
