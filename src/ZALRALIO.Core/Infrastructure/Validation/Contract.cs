/*
 * Guard helpers that throw an exception of a chosen type carrying a given message when a condition
 * does not hold.
 */
using System;
using System.Reflection;

namespace ZALRALIO.Core.Infrastructure.Validation
{
    public static class Contract
    {
        private static FieldInfo messageField =
            typeof(Exception).GetField("_message", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// T is built with its public parameterless constructor, then the private _message field of
        /// System.Exception is set by reflection so Message returns the given text; a T lacking
        /// such a constructor makes Activator throw instead.
        /// </summary>
        public static void Requires<T>(bool condition, string message) where T : Exception
        {
            if (!condition)
            {
                T exception = Activator.CreateInstance<T>();

                messageField.SetValue(exception, message);

                throw exception;
            }
        }

        /// <summary>
        /// For a non-nullable value type value != null is always true, so this never throws; only
        /// null references and empty nullables fail.
        /// </summary>
        public static void RequiresNotNull<TValue>(TValue value, string message)
        {
            Requires<ArgumentNullException>(value != null, message);
        }

        /// <summary>
        /// Throws ArgumentException for null, empty or all-whitespace text such as a run of spaces.
        /// </summary>
        public static void RequiresNotNullOrWhiteSpace(string value, string message)
        {
            Requires<ArgumentException>(!string.IsNullOrWhiteSpace(value), message);
        }
    }
}
