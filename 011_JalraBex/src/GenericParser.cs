using System;
using System.Globalization;

namespace JalraBex
{
    /// <summary>
    /// Parses the text of a configuration property into a value of a type known only at run time.
    /// </summary>
    public static class GenericParser
    {
        /// <summary>
        /// Converts value to type (enums by name, everything else as invariant-culture text).
        /// Returns false, with a null result, when the text does not convert.
        /// </summary>
        public static bool TryParse(Type type, string value, out object result)
        {
            result = null;
            if (value == null)
                return false;
            try
            {
                result = type.IsEnum
                    ? Enum.Parse(type, value, true)
                    : Convert.ChangeType(value.Trim(), type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                result = null;
                return false;
            }
        }
    }
}
