/*
 * One-way WPF value converters for bindings, plus an observable Icon model. Each Convert maps a
 * bound value to a Visibility, a display string or an image, and each ConvertBack throws
 * NotSupportedException. Most converters cast, unbox or parse their input without checks, so a
 * value of the wrong type throws. GenderConverter and ObjIdToBitmapImageConverter read their
 * lookup list and file paths from StaticObj.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using WPF.Class;
using WPF.Model;

namespace WPF.Class
{
    class ECIDToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxes an int: 0 collapses the element and any other value shows it; null or a
            // non-int throws.
            return (int)value == 0 ? Visibility.Collapsed : Visibility.Visible;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class EmptyToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The element shows only while the text is null, empty or whitespace.
            return string.IsNullOrWhiteSpace((string)value) ? Visibility.Visible : Visibility.Collapsed;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class GenderConverter : IValueConverter
    {
        /// <summary>
        /// The optional parameters let code call Convert(value) directly. Returns the GenderName of
        /// the first StaticObj.Genders entry with that GenderID, or null when none matches.
        /// </summary>
        public object Convert(object value, Type targetType = null, object parameter = null, CultureInfo culture = null)
        {
            int genderID = (int)value;
            return StaticObj.Genders.Find(g => g.GenderID == genderID)?.GenderName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Bindable icon settings: each setter raises PropertyChanged only when the value changes, and
    /// the name passed must match the property or bindings will not refresh.
    /// </summary>
    class Icon : ObservableObject
    {
        private string _Data;
        public string Data
        {
            get
            {
                return _Data;
            }
            set
            {
                if (_Data != value)
                {
                    _Data = value;
                    RaisePropertyChanged("Data");
                }
            }
        }

        private double _Width;
        public double Width
        {
            get
            {
                return _Width;
            }
            set
            {
                if (_Width != value)
                {
                    _Width = value;
                    RaisePropertyChanged("Width");
                }
            }
        }

        private double _Height;
        public double Height
        {
            get
            {
                return _Height;
            }
            set
            {
                if (_Height != value)
                {
                    _Height = value;
                    RaisePropertyChanged("Height");
                }
            }
        }

        private double _Angle;
        public double Angle
        {
            get
            {
                return _Angle;
            }
            set
            {
                if (_Angle != value)
                {
                    _Angle = value;
                    RaisePropertyChanged("Angle");
                }
            }
        }
    }

    class MinutesToHrsMinsConverter : IValueConverter
    {
        /// <summary>
        /// Parses the value's text as whole minutes and splits it into hours and remainder, so 135
        /// gives 2Hrs15Mins. Zero and negative values skip the split, so -30 gives 0Hrs-30Mins.
        /// Text that is not an integer throws.
        /// </summary>
        public object Convert(object value, Type targetType = null, object parameter = null, CultureInfo culture = null)
        {
            int _minutes = int.Parse(value.ToString());
            int _hrs = 0;
            if (_minutes > 0)
            {
                _hrs = _minutes / 60;
                _minutes = _minutes - (_hrs * 60);
            }
            return string.Format("{0}Hrs{1}Mins", _hrs, _minutes);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    class MinutesToTimeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType = null, object parameter = null, CultureInfo culture = null)
        {
            // The value must be a boxed double. TimeSpan.Hours wraps at 24 and seconds are
            // dropped, so 90 gives 01:30 and 1500 gives 01:00.
            TimeSpan t = TimeSpan.FromMinutes((double)value);
            return string.Format("{0:00}:{1:00}", t.Hours, t.Minutes);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    public class ObjIdToBitmapImageConverter : IValueConverter
    {
        /// <summary>
        /// Looks for the value plus .jpg under StaticObj.AvatarsPath. When that file is missing, it
        /// loads StaticObj.DefaultAvatar, which must be an absolute URI.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string _filename = value.ToString();
            string _path = StaticObj.AvatarsPath + @"/" + _filename + ".jpg";

            if (File.Exists(_path))
            {
                BitmapImage bmpImage = new BitmapImage();
                using (var stream = File.OpenRead(_path))
                {
                    bmpImage.BeginInit();
                    // OnLoad decodes the whole image in EndInit, so the file can be closed
                    // afterwards. Setting both decode sizes yields exactly 100 by 100 pixels, and
                    // Freeze lets the image be used from other threads.
                    bmpImage.CacheOption = BitmapCacheOption.OnLoad;
                    bmpImage.DecodePixelWidth = 100;
                    bmpImage.DecodePixelHeight = 100;
                    bmpImage.StreamSource = stream;
                    bmpImage.UriSource = new Uri(_path, UriKind.RelativeOrAbsolute);
                    bmpImage.EndInit();
                    stream.Close();
                    bmpImage.Freeze();
                }
                return bmpImage;
            }
            return new BitmapImage(new Uri(StaticObj.DefaultAvatar, UriKind.Absolute));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
