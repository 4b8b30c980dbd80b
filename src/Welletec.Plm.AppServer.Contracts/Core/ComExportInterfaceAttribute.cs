/*
 * Interface-only attribute that stores one name string, passed to the constructor and afterwards
 * writable only inside this class.
 */
using System;

namespace Welletec.Plm.AppServer.Contracts.Core
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class ComExportInterfaceAttribute : Attribute
    {
        public ComExportInterfaceAttribute(string InterfaceName)
        {
            this.InterfaceName = InterfaceName;
        }

        public string InterfaceName { get; private set; }
    }
}
