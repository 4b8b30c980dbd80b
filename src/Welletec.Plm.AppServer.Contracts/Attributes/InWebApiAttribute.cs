using System;

namespace Welletec.Plm.AppServer.Contracts.Attributes
{
    /// <summary>
    /// Определяет, что метод доступен в WebAPI
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false, AllowMultiple = false)]
    public sealed class InWebApiAttribute : Attribute
    {
    }
}
