/*
 * Flags a load component that has reached its limit, as a one-way multi-binding. values[0] is a
 * LoadWizardModel, values[1] is an ObservableCollection<string> of limit strings, and the text of
 * values[2] picks a case. Each case takes the first limit string that contains the component name,
 * splits it on ';', reads the first piece as the maximum and compares rounded values. An unmatched
 * type, a missing string or a string with no ';' leaves the result false.
 */
using DALRONO.TORMEREX.BusinessLogic.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;

namespace DALRONO.TORMEREX.UIPresentation.Converters
{
    public class MaxValueConverter : IMultiValueConverter
    {
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Binding order matters here. Once a case matches, swapping values[0] and values[1] makes
        /// the casts throw InvalidCastException.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var errExist = false;
            // Case labels are compared exactly and case-sensitively, so the bound value's ToString
            // text must match a label character for character.
            string LoadEleType = values[2].ToString();
            string condition = string.Empty;
            switch (LoadEleType)
            {
                case ("Nuz + #"):
                    if (values != null && values.Count() > 2)
                    {
                        // Contains is ordinal and case-sensitive. If several strings mention Nuz,
                        // only the first in collection order is used.
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Nuz")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            // At least two pieces are required, so a limit string with no ';' is
                            // ignored and raises no error.
                            if (splitString != null && splitString.Count() > 1)
                            {
                                // The number is parsed with the current thread culture. Text that
                                // is not a number throws FormatException.
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                // A zero or negative maximum turns the check off. Both sides use
                                // Math.Round's default to-even rounding. With the limit "12.6;Nuz"
                                // the maximum rounds to 13, so a Nuz of 12.5 rounds to 12 and
                                // passes, while 12.7 rounds to 13 and is flagged.
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Nuz) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
                // Same steps as the Nuz case, using the first string that contains "Nux" and the
                // model's Nux.
                case ("Nux + 9"):
                    if (values != null && values.Count() > 2)
                    {
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Nux")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            if (splitString != null && splitString.Count() > 1)
                            {
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Nux) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
                // Same steps again, using Nuy.
                case ("Nuy + <"):
                    if (values != null && values.Count() > 2)
                    {
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Nuy")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            if (splitString != null && splitString.Count() > 1)
                            {
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Nuy) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
                // The three moment cases repeat these steps for Muz, Mux and Muy. Their labels
                // differ only in the leading component name.
                case ("Muz + Q"):
                    if (values != null && values.Count() > 2)
                    {
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Muz")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            if (splitString != null && splitString.Count() > 1)
                            {
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Muz) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
                case ("Mux + Q"):
                    if (values != null && values.Count() > 2)
                    {
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Mux")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            if (splitString != null && splitString.Count() > 1)
                            {
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Mux) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
                case ("Muy + Q"):
                    if (values != null && values.Count() > 2)
                    {
                        condition = ((ObservableCollection<string>)values[1]).Where(t => t.Contains("Muy")).FirstOrDefault();
                        if (condition != null)
                        {
                            var splitString = condition.Split(';');
                            if (splitString != null && splitString.Count() > 1)
                            {
                                var maxVal = System.Convert.ToDouble(splitString[0]);
                                if (maxVal > 0 && Math.Round(((LoadWizardModel)values[0]).Muy) >= Math.Round(maxVal))
                                    errExist = true;
                            }
                        }
                    }
                    break;
            }
            // true means the limit is reached or exceeded. The binding receives a boxed bool.
            return errExist;
        }
    }
}
