/*
 * Decides from a multi-binding's last price, trigger price and trigger type whether the price has
 * reached the trigger on the chosen side; any bad input yields false.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace SELLAFEN.GridTrade
{
    public class RushEnableConvert : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // Inputs must be boxed doubles in this order, or a bad cast or short array falls
                // to the catch.
                double last = (double)values[0];
                double triggerPrice = (double)values[1];
                TriggersType triggerType = (TriggersType)values[2];

                switch (triggerType)
                {
                    // At or above the trigger passes: last 10.5, trigger 10 gives true.
                    case TriggersType.High:
                        if (last < triggerPrice)
                            return false;
                        else
                            break;
                    // At or below passes, so the same 10.5 and 10 give false.
                    case TriggersType.Low:
                        if (last > triggerPrice)
                            return false;
                        else
                            break;
                    // Any other trigger type counts as not enabled.
                    default:
                        return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
