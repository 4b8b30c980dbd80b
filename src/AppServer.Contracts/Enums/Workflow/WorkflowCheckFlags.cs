using System;

namespace AppServer.Contracts.Enums.Workflow
{
    /// <summary>
    /// Флаги, используемые при некоторых проверках в работе с этапами и подпроцессами. 
    /// </summary>
    [Flags]
    public enum WorkflowCheckFlags
    {
        /// <summary>
        /// Дополнительные действия выполняться не будут, сначала нужно самостоятельно обработать зависимые объекты. 
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Вставляется подпись в документы. 
        /// </summary>
        AddSignature = 1,

        /// <summary>
        /// Производится проверка доступности объектов перед переводом на этап/в подпроцесс. 
        /// </summary>
        CheckAccess = 1 << 1,

        /// <summary>
        /// Выполняются обработчики переведенных объектов. 
        /// </summary>
        ExecuteHandlers = 1 << 2
    }

}
