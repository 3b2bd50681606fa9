/*
 * Builds readable names for types, fields and methods using reflection. GetTypeName recurses up
 * the DeclaringType chain to the outermost type, puts its namespace in front, and joins each
 * nested level with one of two packed separators. GetFieldName and GetMethodSignature take the
 * type name built without the nested separator and append the member name. For methods they also
 * append generic argument names and a list of parameter type and name pairs. All helpers are
 * static, and each logs and rethrows on failure.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;


namespace App
{
    internal class TypeNameFormatter
    {
        #region Constructors

        public TypeNameFormatter() { }

        #endregion


        #region Utility

        /// <summary>
        /// Uses the nested separator by default, so nested types read differently from namespace
        /// parts.
        /// </summary>
        public static string GetTypeName(Type type)
        {
            try
            {
                return GetTypeName(type, true);

            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, type);
                throw;
            }
        }

        /// <summary>
        /// For C nested in B nested in A in namespace N, the recursion gives N, sep304, A, sep, B,
        /// sep, C. With useNestedSeparator false, sep is the same piece that follows the namespace.
        /// </summary>
        public static string GetTypeName(Type type, bool useNestedSeparator)
        {
            try
            {
                if (type.DeclaringType != null)
                {
                    return GetTypeName(type.DeclaringType, useNestedSeparator) + (useNestedSeparator ? ResourceStrings.ReadPackedString(60714) : ResourceStrings.ReadPackedString(304)) + type.Name;
                }
                else
                {
                    // A type with no namespace has a null Namespace, which concatenation treats as
                    // empty, so the result starts with the separator.
                    return type.Namespace + ResourceStrings.ReadPackedString(304) + type.Name;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogDisposeError(ex, type, useNestedSeparator);
                throw;
            }
        }

        public static string GetFieldName(FieldInfo field)
        {
            try
            {
                // The declaring type is built without the nested separator, so every level uses
                // one uniform separator.
                return GetTypeName(field.DeclaringType, false) + ResourceStrings.ReadPackedString(304) + field.Name;
            }
            catch (Exception ex)
            {
                ErrorReporter.LogError(ex, field);
                throw;
            }
        }

        /// <summary>
        /// Locals are declared before the try block so the catch can log the partial builder and
        /// the loop positions.
        /// </summary>
        public static string GetMethodSignature(MethodInfo method)
        {
            StringBuilder builder = default(StringBuilder);
            Type[] genericArguments = default(Type[]);
            int genericIndex = default(int);
            ParameterInfo[] parameters = default(ParameterInfo[]);
            int parameterIndex = default(int);
            string parameterTypeName = default(string);
            try
            {
                builder = new StringBuilder();
                builder.Append(GetTypeName(method.DeclaringType, false));
                builder.Append(ResourceStrings.ReadPackedString(304));
                builder.Append(method.Name);
                // Only generic methods get an argument list. M<T,U> yields the opening piece, T,
                // the separator, U, and the closing piece. Short names are used, without
                // namespaces.
                if (method.IsGenericMethod)
                {
                    genericArguments = method.GetGenericArguments();
                    builder.Append(ResourceStrings.ReadPackedString(59247));
                    for (genericIndex = 0; genericIndex < genericArguments.Length; genericIndex++)
                    {
                        if (genericIndex > 0)
                        {
                            builder.Append(ResourceStrings.ReadPackedString(59295));
                        }
                        builder.Append(genericArguments[genericIndex].Name);
                    }
                    builder.Append(ResourceStrings.ReadPackedString(59250));
                }
                builder.Append(ResourceStrings.ReadPackedString(59298));
                parameters = method.GetParameters();
                for (parameterIndex = 0; parameterIndex < parameters.Length; parameterIndex++)
                {
                    if (parameterIndex > 0)
                    {
                        builder.Append(ResourceStrings.ReadPackedString(60717));
                    }
                    // A fallback name is used in case ParameterType is null.
                    parameterTypeName = ResourceStrings.ReadPackedString(60722);
                    if (parameters[parameterIndex].ParameterType != null)
                    {
                        parameterTypeName = parameters[parameterIndex].ParameterType.Name;
                    }
                    // Type.Name is the short name, so a List<int> parameter appears as List`1,
                    // with the arity suffix and no type arguments.
                    builder.Append(parameterTypeName + ResourceStrings.ReadPackedString(294) + parameters[parameterIndex].Name);
                }
                // The closing piece is always added, so a method with no parameters still ends
                // with an empty parameter list.
                builder.Append(ResourceStrings.ReadPackedString(312));
                return builder.ToString();
            }
            catch (Exception ex)
            {
                ErrorReporter.LogSevenValueError(ex, method, builder, genericArguments, genericIndex, parameters, parameterIndex, parameterTypeName);
                throw;
            }
        }

        #endregion
    }
}
