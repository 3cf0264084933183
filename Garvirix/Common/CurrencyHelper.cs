/*
 * Divides an amount by a rate, yielding zero for non-positive rates.
 */
namespace Garvirix.Common {

    public static class CurrencyHelper {

        public static decimal Convert(decimal amount, decimal rate) {

            if (rate <= 0)
                return 0;

            return (amount / rate);

        }


    }
}
