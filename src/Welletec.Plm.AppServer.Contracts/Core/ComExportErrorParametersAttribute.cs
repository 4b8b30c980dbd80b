/*
 * Method-only attribute that stores two parameter names, one for an error code and one for an
 * error message; the constructor keeps them as given, unchecked.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ComExportErrorParametersAttribute : Attribute
    {
        public ComExportErrorParametersAttribute(string errorCodeParameter, string errorMessageParameter)
        {
            ErrorCodeParameter = errorCodeParameter;
            ErrorMessageParameter = errorMessageParameter;
        }

        public string ErrorCodeParameter { get; }
        public string ErrorMessageParameter { get; }
    }
}
