namespace cyleTec.Converters
{
    /// <summary>
    /// Formats a discount or promotion amount as money taken off, for example "-$5.00"; a zero
    /// amount shows without the minus sign.
    /// </summary>
    public class DiscountAmountConverter
    {
        private readonly CurrencyFormatConverter _currencyFormatConverter = new CurrencyFormatConverter();

        public DiscountAmountConverter()
        {
        }

        public string Convert(object value, bool withoutSymbol)
        {
            decimal amount;
            if (!CurrencyFormatConverter.TryGetAmount(value, out amount))
                return string.Empty;

            if (amount < 0)
                amount = -amount;

            string text = _currencyFormatConverter.Convert(amount, withoutSymbol);

            return amount == 0 ? text : "-" + text;
        }
    }
}
