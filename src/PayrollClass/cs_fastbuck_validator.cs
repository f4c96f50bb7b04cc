using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace PayrollClass
{
    /// <summary>
    /// Checks the fields of one payment line against the payment file layout: transaction code
    /// 001, a 3-digit branch code, a 4-digit company code, a real pay date (MMddyy or yyyyMMdd), a
    /// 12-digit amount in centavos greater than zero, and the account or card number.
    /// </summary>
    public class cs_fastbuck_validator
    {
        public int line_number;
        public string line_value;
        public string detail_code;
        public string detail_brcode;
        public string detail_cocode;
        public string detail_paydate;
        public string detail_amount;
        public string detail_account_number;

        /// <summary>
        /// Returns "" when the fields are valid, else the reasons, each on a line of its own
        /// naming line_number. The card number follows the card rule (10 to 12 digits).
        /// </summary>
        public string execute_fastbuck_validator_cash()
        {
            return execute_fastbuck_validator(true);
        }

        /// <summary>
        /// The same checks, with the card rule or else the account rule (10 to 16 digits).
        /// </summary>
        internal string execute_fastbuck_validator(bool card_rule)
        {
            StringBuilder reasons = new StringBuilder();
            if (detail_code != "001")
                add_reason(reasons, "invalid transaction code " + detail_code);
            if (!is_digits(detail_brcode, 3))
                add_reason(reasons, "invalid branch code " + detail_brcode);
            if (!is_digits(detail_cocode, 4))
                add_reason(reasons, "invalid company code " + detail_cocode);
            if (parse_pay_date(detail_paydate) == null)
                add_reason(reasons, "invalid pay date " + detail_paydate);
            if (!is_digits(detail_amount, 12) || Convert.ToInt64(detail_amount) == 0)
                add_reason(reasons, "invalid amount " + detail_amount);
            if (card_rule && !PayrollClass.input_validator.account_validator_cash(detail_account_number))
                add_reason(reasons, "invalid card number " + detail_account_number);
            if (!card_rule && !PayrollClass.input_validator.account_validator(detail_account_number))
                add_reason(reasons, "invalid account number " + detail_account_number);
            return reasons.ToString();
        }

        private void add_reason(StringBuilder reasons, string reason)
        {
            reasons.Append(Environment.NewLine + "Line " + line_number + ": " + reason);
        }

        private static bool is_digits(string text, int length)
        {
            return text != null && text.Length == length && PayrollClass.input_validator.IsNumeric(text);
        }

        /// <summary>
        /// A pay date of 6 digits is MMddyy, one of 8 is yyyyMMdd; anything else is no date.
        /// </summary>
        internal static DateTime? parse_pay_date(string text)
        {
            DateTime date;
            string format = text != null && text.Length == 8 ? "yyyyMMdd" : "MMddyy";
            if (text != null && (text.Length == 6 || text.Length == 8) && PayrollClass.input_validator.IsNumeric(text)
                && DateTime.TryParseExact(text, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        /// <summary>
        /// The 12-digit amount field in centavos: "1,234.50" gives "000000123450". Text that is
        /// no valid amount comes back unchanged, for the validator to report.
        /// </summary>
        public string convert_amount_to_fixed_len_cash(string amount)
        {
            if (!PayrollClass.input_validator.is_valid_amount(amount))
            {
                return amount;
            }
            decimal centavos = decimal.Parse(amount, NumberStyles.Number, CultureInfo.InvariantCulture) * 100;
            return decimal.ToInt64(centavos).ToString(CultureInfo.InvariantCulture).PadLeft(12, '0');
        }

        /// <summary>
        /// The 12-digit card field: padded with zeros on the left, the rightmost 12 digits kept
        /// of a longer number. Text that is no number comes back unchanged.
        /// </summary>
        public string convert_account_to_fixed_len_cash(string account)
        {
            return to_fixed_len(account, 12);
        }

        internal static string to_fixed_len(string number, int length)
        {
            if (!PayrollClass.input_validator.IsNumeric(number))
            {
                return number;
            }
            string padded = number.PadLeft(length, '0');
            return padded.Substring(padded.Length - length);
        }

        /// <summary>
        /// True when a row's AccountNo is the same number once leading zeros are set aside, so
        /// "12345" matches "0000000000012345".
        /// </summary>
        public bool check_if_account_exist(DataTable table, string number)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row["AccountNo"].ToString().TrimStart('0') == number.TrimStart('0'))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
