// Small working replacement for the platform SDK's logic helpers that the wrappers' blocks call:
// value validation and conversion, its error texts, the try/catch runners, and the store of
// value-list choices.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Varwin.Public;

namespace Varwin.Public
{
    public static class Validation
    {
        /// <summary>
        /// Converts a block's value to the type: a value of the type as it is, a number to another
        /// numeric type, a string that parses, an enum by its name or number. Anything else fails.
        /// </summary>
        public static bool ValidateAndConvert(object value, Type type, out object result)
        {
            result = null;
            if (value == null)
            {
                return false;
            }

            if (type.IsInstanceOfType(value))
            {
                result = value;
                return true;
            }

            try
            {
                if (type.IsEnum)
                {
                    if (value is string name && !IsNumber(name))
                    {
                        result = Enum.Parse(type, name);
                    }
                    else if (IsNumeric(value) || value is string)
                    {
                        result = Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
                    }

                    return result != null && Enum.IsDefined(type, result);
                }

                if ((IsNumeric(value) || value is string) && (IsNumericType(type) || (type == typeof(bool) && value is string)))
                {
                    result = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                    return true;
                }
            }
            catch (Exception exception) when (exception is FormatException || exception is ArgumentException || exception is OverflowException)
            {
            }

            result = null;
            return false;
        }

        public static bool ValidateAndConvert<T>(object value, Type type, ref T result)
        {
            if (!ValidateAndConvert(value, type, out object converted))
            {
                return false;
            }

            result = (T)converted;
            return true;
        }

        private static bool IsNumber(string text) => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);

        private static bool IsNumeric(object value) => value != null && IsNumericType(value.GetType());

        private static bool IsNumericType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return !type.IsEnum;
                default:
                    return false;
            }
        }
    }

    public static class DynamicValueDictionary
    {
        private static readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public static void Set(string key, object value) => Values[key] = value;

        public static object Get(string key) => Values.TryGetValue(key, out var value) ? value : null;
    }
}

namespace Varwin
{
    public static class DebugUtils
    {
        public static void ExecuteActionWithTryCatch(Action action, GameObject gameObject)
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                LogFailure(exception, gameObject);
            }
        }

        public static T ExecuteFunctionWithTryCatch<T>(Func<T> function, GameObject gameObject)
        {
            try
            {
                return function();
            }
            catch (Exception exception)
            {
                LogFailure(exception, gameObject);
                return default;
            }
        }

        /// <summary>Runs the block's coroutine on the object; the result can be yielded to wait for it.</summary>
        public static Coroutine StartCoroutineWithTryCatch(IEnumerator routine, GameObject gameObject)
        {
            return gameObject.GetComponent<MonoBehaviour>().StartCoroutine(Guarded(routine, gameObject));
        }

        private static IEnumerator Guarded(IEnumerator routine, GameObject gameObject)
        {
            while (true)
            {
                object current;
                try
                {
                    if (!routine.MoveNext())
                    {
                        yield break;
                    }

                    current = routine.Current;
                }
                catch (Exception exception)
                {
                    LogFailure(exception, gameObject);
                    yield break;
                }

                yield return current;
            }
        }

        private static void LogFailure(Exception exception, GameObject gameObject)
        {
            Debug.LogError($"Logic error in object \"{gameObject.name}\": {exception}");
        }
    }
}

public static class TypeValidationUtils
{
    public static string GetSetterValidateError(Wrapper wrapper, object value, string propertyName)
    {
        return $"Property \"{propertyName}\" of object \"{wrapper}\" can't take the value {Describe(value)}";
    }

    public static string GetMethodValidateError(Wrapper wrapper, object value, string methodName, int argumentIndex)
    {
        return $"Argument {argumentIndex} of method \"{methodName}\" of object \"{wrapper}\" can't take the value {Describe(value)}";
    }

    private static string Describe(object value) => value == null ? "null" : $"\"{value}\" ({value.GetType().Name})";
}
