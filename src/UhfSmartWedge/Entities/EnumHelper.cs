using System;

namespace UhfSmartWedge.Entities
{
	/// <summary>
	/// Helper methods to extend enums
	/// </summary>
    public static class EnumHelper
    {
		/// <summary>
		/// Parses as.
		/// </summary>
		/// <typeparam name="TEnum">The type of the enum.</typeparam>
		/// <param name="value">The value.</param>
		/// <param name="defaultValue">If value is not in the enum.</param>
		/// <returns></returns>
        public static TEnum ParseAs<TEnum>(string value, TEnum defaultValue)
        {
            // Unknown names return defaultValue, and so does null, because ArgumentNullException
            // derives from ArgumentException. Case must match, and a numeric string parses even
            // when no member has that value.
            try
            {
                return (TEnum)Enum.Parse(typeof(TEnum), value);
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
        }

		/// <summary>
		/// Gets all the values of an enum as an array
		/// </summary>
		/// <typeparam name="TEnum">The type of the enum.</typeparam>
		/// <returns></returns>
        public static TEnum[] AllValuesOf<TEnum>()
        {
            return (TEnum[])Enum.GetValues(typeof(TEnum));
        }
    }
}
