/*
 * Turns query rows into objects by matching column names to properties, and writes money amounts
 * in Thai words. ThaiBahtText parses and rounds the amount, splits it into baht and satang, and
 * has Words spell each part from the digits and places tables. Words cuts numbers longer than six
 * digits into groups below a million.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace StaticWeightSystem.Class
{
    public static class CommonMethod
    {
        /// <summary>
        /// One object a row: each column fills the property of its name; DBNull leaves the default.
        /// </summary>
        public static List<T> ConvertToList<T>(this DataTable table) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                var item = new T();
                foreach (DataColumn col in table.Columns)
                {
                    // The lookup needs the exact column name, so a column whose name differs in
                    // case, or has no property, is skipped.
                    var p = typeof(T).GetProperty(col.ColumnName);
                    object v = row[col];
                    if (p == null || !p.CanWrite || v == DBNull.Value) continue;
                    // A value already of the property's type is set as it is. Any other goes
                    // through Convert.ChangeType, which throws when it can't convert, such as text
                    // into a decimal.
                    p.SetValue(item, p.PropertyType.IsInstanceOfType(v) ? v : Convert.ChangeType(v, p.PropertyType, CultureInfo.InvariantCulture), null);
                }
                list.Add(item);
            }
            return list;
        }

        static readonly string[] digits = { "ศูนย์", "หนึ่ง", "สอง", "สาม", "สี่", "ห้า", "หก", "เจ็ด", "แปด", "เก้า" };
        static readonly string[] places = { "", "สิบ", "ร้อย", "พัน", "หมื่น", "แสน" };

        /// <summary>
        /// A whole number in Thai words, millions read again in groups of six digits.
        /// </summary>
        static string Words(string number, bool millions = false)
        {
            number = number.TrimStart('0');
            // The split leaves at most six digits for each call, so place stays within places. For
            // 1000001 this gives Words("1") + ล้าน + Words("000001", true).
            if (number.Length > 6) return Words(number.Substring(0, number.Length - 6)) + "ล้าน" + Words(number.Substring(number.Length - 6), true);
            var sb = new StringBuilder();
            for (int i = 0; i < number.Length; i++)
            {
                int d = number[i] - '0', place = number.Length - i - 1;
                if (d == 0) continue;
                if (place == 1 && d == 1) sb.Append("สิบ");
                else if (place == 1 && d == 2) sb.Append("ยี่สิบ");
                else if (place == 0 && d == 1 && (number.Length > 1 || millions)) sb.Append("เอ็ด");
                else sb.Append(digits[d]).Append(places[place]);
            }
            return sb.ToString();
        }

        public static string ThaiBahtText(string amount)
        {
            return ThaiBahtText(amount, false);
        }

        /// <summary>
        /// The amount in Thai words, "1,250.50" giving หนึ่งพันสองร้อยห้าสิบบาทห้าสิบสตางค์;
        /// IsRound drops the satang. An empty text gives "".
        /// </summary>
        public static string ThaiBahtText(string amount, bool IsRound)
        {
            if (string.IsNullOrWhiteSpace(amount)) return string.Empty;
            // Math.Abs drops the sign, and text that isn't a number makes decimal.Parse throw.
            // IsRound rounds to whole baht away from zero, so 2.50 becomes 3.
            decimal value = Math.Round(Math.Abs(decimal.Parse(amount, NumberStyles.Number, CultureInfo.InvariantCulture)), IsRound ? 0 : 2, MidpointRounding.AwayFromZero);
            string baht = Words(decimal.Truncate(value).ToString(CultureInfo.InvariantCulture));
            string satang = Words(((int)((value - decimal.Truncate(value)) * 100)).ToString(CultureInfo.InvariantCulture));
            // Zero gives ศูนย์บาทถ้วน. For 0.50 there is no baht part, so neither a baht word nor
            // บาท is written.
            var sb = new StringBuilder(baht == string.Empty && satang == string.Empty ? digits[0] : baht);
            if (sb.Length > 0) sb.Append("บาท");
            sb.Append(satang == string.Empty ? "ถ้วน" : satang + "สตางค์");
            return sb.ToString();
        }
    }
}
