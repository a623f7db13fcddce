using CustomControls;
using DALRONO.TORMEREX.Shared;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;

namespace DALRONO.TORMEREX.UIPresentation.Utility
{
    public class ProfileEntity
    {
        /// <summary>
        /// Creating class properties for Profile Mesh and Profile Region object
        /// </summary>
        public devDept.Eyeshot.Entities.Mesh ProfileMesh { get; set; }

        public devDept.Eyeshot.Entities.Region ProfileRegion { get; set; }
    }

    // Method to generate Anchor Files
    public static class AnchorFilesGenerator
    {
        public static void GenerateFiles()
        {
            // Creating Anchor Temp Folder to store the xml files.
            if (!Directory.Exists(Path.Combine(Path.GetTempPath(), "AnchorsData_Temp")))
            {
                // File.WriteAllText does not create folders, so the folder must exist before any
                // Save.
                Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "AnchorsData_Temp"));
            }

            // Rectangular Slab presets i.e. designType = 2, baseMaterial = 1
            GenerateCBPAnchors(1, 1, 2, 1, "RectangularSlab");
            // Each call catches its own exceptions and returns false, and these results are
            // ignored. A failing preset therefore does not stop the rest.
            GenerateCBPAnchors(1, 2, 2, 1, "RectangularSlab");
            GenerateCBPAnchors(1, 3, 2, 1, "RectangularSlab");
            GenerateCBPAnchors(1, 4, 2, 1, "RectangularSlab");
            GenerateCBPAnchors(1, 38, 2, 1, "RectangularSlab");
            GenerateCBPAnchors(1, 40, 2, 1, "RectangularSlab");
            // This call differs from the one above only in selectedMethod, which is part of the
            // file name, so both files exist side by side.
            GenerateCBPAnchors(3, 40, 2, 1, "RectangularSlab");
            GenerateCBPAnchors(1, 57, 2, 1, "RectangularSlab");

            // Top Of Deck Member presets i.e. designType = 2, baseMaterial = 3
            GenerateCBPAnchors(1, 1, 2, 3, "TopOfDeckMember");
            GenerateCBPAnchors(1, 2, 2, 3, "TopOfDeckMember");
            GenerateCBPAnchors(1, 4, 2, 3, "TopOfDeckMember");
            GenerateCBPAnchors(1, 40, 2, 3, "TopOfDeckMember");
            GenerateCBPAnchors(1, 57, 2, 3, "TopOfDeckMember");

            // Base Mounted presets i.e. designType = 3, baseMaterial = 1
            GenerateCBPAnchors(1, 2, 3, 1, "BaseMounted");
            GenerateCBPAnchors(1, 1, 3, 1, "BaseMounted");

            // SODM anchors for baseMaterial = 3
            GenerateSODMAnchors(3);

            // PIR anchors for all anchor types
            GeneratePIRAnchors(AnchorTypes.All);
        }

        // Method to save Anchors file for CBP Design
        public static bool GenerateCBPAnchors(int selectedMethod, int actualMethod, int designType, int baseMaterial, string designPreset)
        {
            // The file name carries all four numbers plus the preset, so each call writes its own
            // file. For example, (1, 40, 2, 1, "RectangularSlab") writes
            // CBPAnchors_1_40_2_1_RectangularSlab.xml.
            try
            {
                // Path to save Anchors xml file
                string AnchorFilePath = Path.Combine(Path.GetTempPath(), "AnchorsData_Temp", "CBPAnchors_" + selectedMethod.ToString() + "_" + actualMethod.ToString() + "_" + designType.ToString() + "_" + baseMaterial.ToString() + "_" + designPreset + ".xml");

                // Get Anchors for CBP Design from DB
                var result = DataAccess.LoadLookupValues.GetAnchorsForCBP(AnchorTypes.All, selectedMethod, actualMethod, designType, baseMaterial);

                // When the query returns null, nothing is written, any older file is left in
                // place, and the method still returns true.
                if (result != null)
                {
                    // For PDA App filter Hilti products from the datatable
                    if (Shared.Globals.Default.AppSettingsFolder == "PDA")
                    {
                        result = DataAccess.Helper.Utility.ProductsWithoutHilti(result);
                    }

                    // Only the first table is read. A result with no tables throws here and the
                    // method returns false.
                    ObservableCollection<BusinessLogic.Models.CBP.AnchorFamily> dataAnchor = Utilities.ToObservableCollection<BusinessLogic.Models.CBP.AnchorFamily>(result.Tables[0]);

                    // Delete the existing Anchors file
                    if (File.Exists(AnchorFilePath))
                    {
                        // If serialization throws after this delete, no file remains for this
                        // preset.
                        File.Delete(AnchorFilePath);
                    }

                    // Save the Anchors
                    Save(dataAnchor, AnchorFilePath);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Errors only go to the console. The caller sees nothing but the false result.
                Console.WriteLine("Exception : {0}", ex.Message);
                return false;
            }
        }

        // Method to save Anchors file for SODM Design
        public static bool GenerateSODMAnchors(int baseMaterial)
        {
            try
            {
                // Path to save Anchors xml file
                string AnchorFilePath = Path.Combine(Path.GetTempPath(), "AnchorsData_Temp", "SODMAnchors_" + baseMaterial.ToString() + ".xml");

                // Get Anchors for SODM Design from DB
                var result = DataAccess.LoadLookupValues.GetAnchorsForSODM(AnchorTypes.All, baseMaterial);

                if (result != null)
                {
                    // For PDA App filter Hilti products from the datatable
                    if (Shared.Globals.Default.AppSettingsFolder == "PDA")
                    {
                        result = DataAccess.Helper.Utility.ProductsWithoutHilti(result);
                    }

                    ObservableCollection<BusinessLogic.Models.CBP.AnchorFamily> dataAnchor = Utilities.ToObservableCollection<BusinessLogic.Models.CBP.AnchorFamily>(result.Tables[0]);

                    // Delete the existing Anchors file
                    if (File.Exists(AnchorFilePath))
                    {
                        File.Delete(AnchorFilePath);
                    }

                    // Save the Anchors
                    Save(dataAnchor, AnchorFilePath);
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception : {0}", ex.Message);
                return false;
            }
        }

        // Method to save Anchors file for PIR Design
        public static bool GeneratePIRAnchors(AnchorTypes anchorType)
        {
            // Called from GenerateFiles with AnchorTypes.All, this writes PIRAnchors_All.xml.
            try
            {
                // Path to save Anchors xml file
                string AnchorFilePath = Path.Combine(Path.GetTempPath(), "AnchorsData_Temp", "PIRAnchors_" + anchorType.ToString() + ".xml");

                // Get Anchors for PIR Design from DB
                var result = DataAccess.LoadLookupValues.GetAnchorsForPIRAnchorSelector(AnchorTypes.All);

                if (result != null)
                {
                    // For PDA App filter Hilti products from the datatable
                    if (Shared.Globals.Default.AppSettingsFolder == "PDA")
                    {
                        // The check is an exact, case-sensitive comparison with "PDA".
                        result = DataAccess.Helper.Utility.ProductsWithoutHilti(result);
                    }

                    ObservableCollection<BusinessLogic.Models.AnchorModel> dataAnchor = Utilities.ToObservableCollection<BusinessLogic.Models.AnchorModel>(result.Tables[0]);

                    // Delete the existing Anchors file
                    if (File.Exists(AnchorFilePath))
                    {
                        File.Delete(AnchorFilePath);
                    }

                    // Save the Anchors
                    Save(dataAnchor, AnchorFilePath);
                }

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception : {0}", ex.Message);
                return false;
            }
        }

        // Common method to serialize an object into xml file
        public static void Save<T>(T obj, string fileName)
        {
            string xml = Shared.Helpers.SerializeObjectToXML.Serialize.SerializeObject<T>(obj);
            // WriteAllText overwrites any existing file and writes UTF-8 without a byte order
            // mark.
            File.WriteAllText(fileName, xml);
        }
    }

    /// <summary>
    /// Bool to visibilty convertor
    /// </summary>
    public sealed class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-boolean value counts as false and so yields Collapsed.
            bool val = false;
            if (value is bool)
                val = (bool)value;
            else if (value is bool?)
                val = ((bool?)value).GetValueOrDefault();
            if (parameter != null)
            {
                // bool.Parse accepts "True" or "true" and inverts the result, but any other
                // string, such as "Invert", throws FormatException instead of being ignored.
                if ((parameter is string && bool.Parse((string)parameter)) || (parameter is bool && (bool)parameter))
                    val = !val;
            }

            if (val)
            {
                return Visibility.Visible;
            }

            // Collapsed is used rather than Hidden, so the element also gives up its layout space.
            return Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Hidden and Collapsed both map back to false. The same inversion rule as Convert is
            // applied so the two directions match.
            var val = value is Visibility && (Visibility)value == Visibility.Visible;

            if (parameter != null)
            {
                if ((parameter is string && bool.Parse((string)parameter)) || (parameter is bool && (bool)parameter))
                    val = !val;
            }

            return val;
        }
    }

    /// <summary>
    /// Converts message box enum into image
    /// </summary>
    [ValueConversion(typeof(System.Windows.MessageBoxImage), typeof(System.Windows.Media.ImageSource))]
    public class MessageBoxImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws if the value is null or not a MessageBoxImage. Asterisk, Hand, Stop
            // and Exclamation share values with the four named members, so they get the same
            // images.
            switch ((System.Windows.MessageBoxImage)value)
            {
                case System.Windows.MessageBoxImage.Information:
                    // application:,,, pack URIs resolve against the entry application's assembly,
                    // so these PNGs must be built as resources there.
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Images/MessageImages/Information.png"));
                case System.Windows.MessageBoxImage.Error:
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Images/MessageImages/Error.png"));
                case System.Windows.MessageBoxImage.Warning:
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Images/MessageImages/Warning.png"));
                case System.Windows.MessageBoxImage.Question:
                    return new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Images/MessageImages/Question.png"));
                // MessageBoxImage.None, and any other value, shows no image.
                default:
                    return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This converter only supports one-way bindings.
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Object CharacterCasing that sets text as Upper, Lower or Proper Case
    /// </summary>
    [ValueConversion(typeof(string), typeof(string))]
    public class CharacterCasing : IValueConverter
    {
        ///<summary>
        ///Converts a value.
        ///</summary>
        ///<returns>
        ///A converted value. If the method returns null, the valid null value is used.
        ///</returns>
        ///
        ///<param name="value">The value produced by the binding source.</param>
        ///<param name="targetType">The type of the binding target property.</param>
        ///<param name="parameter">The converter parameter to use.</param>
        ///<param name="culture">The culture to use in the converter.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A non-string value makes this cast throw. A null value is shown as an empty string.
            var strValue = (string)value;
            if (strValue == null)
            {
                return string.Empty;
            }

            // The thread's culture is used rather than the binding's culture argument, so results
            // follow the machine's locale. For example, under Turkish rules "i" upper-cases to a
            // dotted capital I.
            var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
            // The parameter must match exactly and in upper case. Null or any other value returns
            // the text unchanged.
            switch ((string)parameter)
            {
                case "UPPER":
                    strValue = textInfo.ToUpper(strValue);
                    break;

                case "LOWER":
                    strValue = textInfo.ToLower(strValue);
                    break;

                case "PROPER":
                    // ToTitleCase leaves words that are already all upper case unchanged, so
                    // "ANCHOR bolt" becomes "ANCHOR Bolt".
                    strValue = textInfo.ToTitleCase(strValue);
                    break;
            }

            return strValue;
        }

        ///<summary>
        ///Converts a value.
        ///</summary>
        ///<returns>
        ///A converted value. If the method returns null, the valid null value is used.
        ///</returns>
        ///
        ///<param name="value">The value that is produced by the binding target.</param>
        ///<param name="targetType">The type to convert to.</param>
        ///<param name="parameter">The converter parameter to use.</param>
        ///<param name="culture">The culture to use in the converter.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The text is passed back as displayed, so the original casing is not restored.
            return value;
        }
    }

    public class CheckRangeConvertNull : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // DateTime values in year 1900 or earlier, or year 9900 or later, are blanked. This
            // covers DateTime.MinValue and DateTime.MaxValue.
            if (value is DateTime)
            {
                if (((DateTime)value).Year <= 1900)
                {
                    return null;
                }

                if (((DateTime)value).Year >= 9900)
                {
                    return null;
                }
            }
            else
            {
                DateTime date2;
                // Any value that is neither a DateTime nor a string makes this cast throw. A null
                // or unparsable string is returned as is.
                if (DateTime.TryParse((string)value, out date2))
                {
                    if (date2.Year <= 1900)
                    {
                        return null;

                    }

                    // The string path has a different upper limit from the DateTime path. A date
                    // is hidden if it falls more than 50 years after the current year.
                    if (date2.Year > DateTime.Now.AddYears(50).Year)
                    {
                        return null;
                    }
                }
            }
            // The original value is returned, not the parsed date, so a string input stays a
            // string.
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }

    public class ColorConvertor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value throws here. A string without '#', or a non-string value, gives null.
            if (value.GetType() == typeof(string))
            {
                string str = value as string;
                if (str.StartsWith("#"))
                {
                    // Every '#' is removed, not just the leading one.
                    str = str.Replace("#", "");
                    byte aa = System.Convert.ToByte("ff", 16);
                    byte off = 0;

                    // Eight digits are read as AARRGGBB, and anything else as RRGGBB with full
                    // alpha. For example, "#80FF0000" gives alpha 128 and red 255, and "#FF0000"
                    // gives opaque red. Fewer than six digits, like "#F00", make Substring throw,
                    // and non-hex digits throw FormatException.
                    if (str.Length == 8)
                    {
                        aa = System.Convert.ToByte(str.Substring(off, 2), 16);
                        off += 2;
                    }

                    byte rr = System.Convert.ToByte(str.Substring(off, 2), 16);
                    off += 2;
                    byte gg = System.Convert.ToByte(str.Substring(off, 2), 16);
                    off += 2;
                    byte bb = System.Convert.ToByte(str.Substring(off, 2), 16);

                    return new SolidColorBrush(Color.FromArgb(aa, rr, gg, bb));
                }
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    ///<summary>
    ///Converts values between <seealso cref="string"/> and <seealso cref="Uri"/>.
    ///</summary>
    public sealed class StringToUriConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            Uri uri = null;
            string path = value as string;
            if (path != null)
            {
                // BitmapImage.UriSource must be in absolute form 
                Uri.TryCreate(path, UriKind.Absolute, out uri);
            }
            // Relative or malformed paths give null, because only absolute URIs are accepted.
            return uri;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Uri uri = value as Uri;
            if (uri != null)
            {
                // OriginalString returns the text exactly as it was given, with no normalisation.
                return uri.OriginalString;
            }
            return null;
        }
        #endregion
    }

    #region CustomContentDialog class
    internal class CustomContentDialog : DialogBase, ICustomContentDialog
    {
        public CustomContentDialog(
                IDialogHost dialogHost,
                DialogMode dialogMode,
                object content,
                Dispatcher dispatcher)
            : base(dialogHost, dialogMode, dispatcher)
        {
            this.SetContent(content);
        }
    }

    #endregion
}
