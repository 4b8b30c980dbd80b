using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Flags enum with Default as zero; EnumMember lets each value serialize under DataContract.
    /// </summary>
    [DataContract]
    [Flags]
    public enum CheckOutOptions
    {
        /// <summary>
        /// По умолчанию.
        /// </summary>
        [EnumMember]
        Default = 0,

        /// <summary>
        /// Основные и вторичные представления захватываются как единый файл, с файлом в рабочем хранилище синхронизируются только первичное представление.
        /// </summary>
        [EnumMember]
        Through = 1
    }
}
