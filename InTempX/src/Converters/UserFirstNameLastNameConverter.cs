/*
 * Shows a User as first name, a space, then last name. A null last name leaves a trailing space.
 * Null or any non-User value yields an empty string.
 */
using System;
using System.Globalization;
using InTempX.Models.DatabaseEntities;
using Xamarin.Forms;

namespace InTempX.Converters
{
    class UserFirstNameLastNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            User user = value as User;
            if (user == null)
                return string.Empty;
            return user.FirstName + " " + user.LastName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
