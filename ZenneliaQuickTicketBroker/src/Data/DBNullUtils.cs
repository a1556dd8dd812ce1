using System;

namespace Zennelia.QuickTicket.Broker.Data
{
    /// <summary>
    /// Commonly used utilities to convert data types from or to <seealso cref="DBNull.Value"/>.
    /// </summary>
    internal static class DBNullUtils
    {
        /// <summary>
        /// Converts an object to a value using the specified type <typeparamref name="T"/>.
        /// Returns null if the value parameter is equal to <see cref="DBNull.Value"/>.
        /// </summary>
        /// <typeparam name="T">Value type</typeparam>
        /// <param name="value">The object to convert to a value type</param>
        /// <returns>The value object represented as a value type. Returns a null value if the value object equals <see cref="DBNull.Value"/></returns>
        internal static T? GetValue<T>(object value) where T : struct
        {
            // DBNull.Value is a singleton, so a reference comparison is enough to detect a
            // database null.
            if (value == DBNull.Value)
            {
                return null;
            }

            // Unboxing needs the exact boxed type; a boxed int read as long throws
            // InvalidCastException, and a null reference here also throws.
            return (T)value;
        }
    }
}
