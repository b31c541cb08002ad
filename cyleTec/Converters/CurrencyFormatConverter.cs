using System;
using System.Globalization;

namespace cyleTec.Converters
{
    /// <summary>
    /// Formats an amount as money in the current culture, for example "$1,250.00".
    /// </summary>
    public class CurrencyFormatConverter
    {
        public CurrencyFormatConverter()
        {
        }

        /// <summary>
        /// Formats the amount; with <paramref name="withoutSymbol"/> the currency symbol is left out.
        /// A value that is not a number gives an empty text.
        /// </summary>
        public string Convert(object value, bool withoutSymbol)
        {
            return Convert(value, withoutSymbol, false);
        }

        /// <summary>
        /// Formats the amount; <paramref name="withoutDecimals"/> rounds it to whole units.
        /// </summary>
        public string Convert(object value, bool withoutSymbol, bool withoutDecimals)
        {
            decimal amount;
            if (!TryGetAmount(value, out amount))
                return string.Empty;

            var format = CultureInfo.CurrentCulture.NumberFormat;
            int decimals = withoutDecimals ? 0 : format.CurrencyDecimalDigits;

            if (withoutSymbol)
                return amount.ToString("N" + decimals, format);

            return amount.ToString("C" + decimals, format);
        }

        internal static bool TryGetAmount(object value, out decimal amount)
        {
            amount = 0;

            if (value == null)
                return false;

            try
            {
                amount = System.Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }
    }
}
