/*
 * Declares a WCF service contract for named view parameter sets: listing them, reading one by
 * name, creating, deleting, renaming and replacing its body, binding sets to types, and setting
 * per-group access on each type and set pair. Every operation carries both OperationContract and
 * InWebApi, and the reads return a TableResult.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer {

    [ServiceContract]
    public interface IViewParamsContract {

        [InWebApi]
        [OperationContract]
        TableResult GetAllViewParams();

        [InWebApi]
        [OperationContract]
        TableResult GetViewParams(string name);

        /// <summary>
        /// The body arrives as object here, while SetViewParamsBody takes it as a string.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int NewViewParams(string name, object body);

        [InWebApi]
        [OperationContract]
        void DelViewParams(string name);

        [InWebApi]
        [OperationContract]
        void RenameViewParams(string name, string newName);

        [InWebApi]
        [OperationContract]
        void SetViewParamsBody(string name, string newBody);

        [InWebApi]
        [OperationContract]
        TableResult GetTypeViewParams(string typeName);

        /// <summary>
        /// typeIds is a single string rather than a list, unlike the other lookups, which take one
        /// name.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetTypesViewParams(string typeIds);

        [InWebApi]
        [OperationContract]
        TableResult GetViewParamsTypes(string paramsName);

        [InWebApi]
        [OperationContract]
        int AddTypeViewParams(string typeName, string paramsName);


        [InWebApi]
        [OperationContract]
        void DelTypeViewParams(string typeName, string paramsName);

        [InWebApi]
        [OperationContract]
        TableResult GetTypeViewParamsGroups(string typeName, string paramsName);

        /// <summary>
        /// Access is keyed by three names: type, parameter set and group.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetTypeViewParamsAccess(string typeName, string paramsName, string groupName, bool isAccessible);
    }
}
