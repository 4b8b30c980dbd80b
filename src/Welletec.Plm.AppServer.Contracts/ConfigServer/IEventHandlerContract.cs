/*
 * Declares a WCF contract for handlers and their bindings to events. A handler is registered with
 * a name, file name, modification time, CLSID and content. An event handler ties an event id to a
 * handler id, with a timeout and a status.
 */
using System;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    [ServiceContract]
    public interface IEventHandlerContract
    {
        /// <summary>
        /// Only this operation has a Name override, giving it the wire name
        /// Config_DeleteEventHandler. The other operations keep their method names.
        /// </summary>
        [OperationContract(Name = "Config_DeleteEventHandler")]
        object DeleteEventHandler(int inEhId);

        [OperationContract]
        object DeleteHandler(int inHandlerId);

        [OperationContract]
        TableResult GetEventHandlersList();

        [OperationContract]
        TableResult GetEventHandlersListAll();

        [OperationContract]
        TableResult GetEventsList();

        [OperationContract]
        TableResult GetHandlerContent(int inHandlerId);

        [OperationContract]
        TableResult GetHandlersList();

        /// <summary>
        /// inStatus is an sbyte, so the value must fit in -128 to 127. UpdateEventHandler takes the
        /// same fields plus the int event handler id.
        /// </summary>
        [OperationContract]
        object NewEventHandler(int inEventId, int inHandlerId, int inTimeOut, sbyte inStatus);

        /// <summary>
        /// File content is typed object rather than byte[]. UpdateHandler repeats every field along
        /// with the handler id, and UpdateHandlerName changes only the name.
        /// </summary>
        [OperationContract]
        object NewHandler(string stHandlerName, string stFileName, DateTime dtLastModified, string stCLSID, object imFileContent);

        [OperationContract]
        object UpdateEventHandler(int inEhId, int inEventId, int inHandlerId, int inTimeOut, sbyte inStatus);

        [OperationContract]
        object UpdateHandler(int inHandlerId, string stHandlerName, string stFileName, DateTime dtLastModified, string stCLSID, object imFileContent);

        [OperationContract]
        object UpdateHandlerName(int inHandlerId, string stHandlerName);
    }
}
