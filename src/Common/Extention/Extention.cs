using System;
using System.ComponentModel;
using System.Globalization;

namespace CALDARO.Common.Extention
{
    public static class Extention
    {
        /// <summary>
        /// Scientific text with two decimals and a signed two-digit exponent, e.g. 1.20E-06.
        /// </summary>
        public static string ToStringE2(this double value)
        {
            return value.ToString("0.00E+00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text of the enum member's [Description], or its name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            if (field == null)
            {
                return value.ToString();
            }
            var attribute = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute == null ? value.ToString() : attribute.Description;
        }
    }
}
