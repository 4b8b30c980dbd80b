/*
 * Declares a WCF service contract for configuring structure types with their states, state
 * transitions, access lists and occurrences, and effectivity types with their attributes, and for
 * attaching structures and effectivities to object types. Most New and Add calls return an int,
 * and later calls address records by int ids; the effectivity attribute calls are the exception
 * and use the effectivity type name and the attribute name instead. Every Get operation carries
 * InWebApi. Every structure mutator carries NotSupportedInWebApi. The effectivity operations carry
 * InWebApi, except SetAccessOnEffectivityOfType.
 */
using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
    [ServiceContract]
    public interface IConfigEffectivityContract
    {
        // new struct type
        [NotSupportedInWebApi]
        [OperationContract]
        int NewObjectStructureType(string name, string state);
        [NotSupportedInWebApi]
        [OperationContract]
        void DelStructureType(int idStructure);
        [NotSupportedInWebApi]
        [OperationContract]
        void RenameStructureType(int idStructure, string stNewName);

        // new effect type
        [InWebApi]
        [OperationContract]
        int NewEffectivityType(string name);
        /// <summary>
        /// Rename and delete address an effectivity type by its int id. AddEffTypeAttribute and
        /// DelEffTypeAttribute below take the type's name as a string instead.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void RenameEffectivityType(int idEff, string stNewName);
        [InWebApi]
        [OperationContract]
        void DelEffectivityType(int idEff);

        [InWebApi]
        [OperationContract]
        void SetCanRefEndProductEff(int idEff, bool canSetRefEndProduct);

        /// <summary>
        /// Returns an int, but DelEffTypeAttribute does not take that int; it identifies the
        /// attribute again by the pair of names.
        /// </summary>
        [InWebApi]
        [OperationContract]
        int AddEffTypeAttribute(string effTypeName, string attrName);
        [InWebApi]
        [OperationContract]
        void DelEffTypeAttribute(string effTypeName, string attrName);

        [InWebApi]
        [OperationContract]
        TableResult GetStructureStates(int idStructure);

        /// <summary>
        /// Takes both the structure id and the state id, so a state is attached per structure.
        /// SetDefaultStructureState and DelStructureState address the same pair.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        int AddStructureState(int idStructure, int idState);
        [NotSupportedInWebApi]
        [OperationContract]
        void SetDefaultStructureState(int idStructure, int idState);
        [NotSupportedInWebApi]
        [OperationContract]
        void DelStructureState(int idStructure, int idState);
        [InWebApi]
        [OperationContract]
        TableResult GetStructureStateACL(int idStructure, int idState);
        [NotSupportedInWebApi]
        [OperationContract]
        void SetStructureStateACL(int idStructure, int idState, string usrGroup, bool isDel);

        /// <summary>
        /// The next and previous lookups both take the structure and the current state.
        /// AddNextStructureState and DelNextStructureState add a third id, the next state, to name
        /// a single transition.
        /// </summary>
        [InWebApi]
        [OperationContract]
        TableResult GetNextStructureStates(int idStructure, int idCurrentState);
        [InWebApi]
        [OperationContract]
        TableResult GetPrevStructureStates(int idStructure, int idCurrentState);
        [NotSupportedInWebApi]
        [OperationContract]
        int AddNextStructureState(int idStructure, int idCurrentState, int idNextState);
        [NotSupportedInWebApi]
        [OperationContract]
        void DelNextStructureState(int idStructure, int idCurrentState, int idNextState);

        [InWebApi]
        [OperationContract]
        TableResult GetStructureStateTransitRoles(int idTransition);
        /// <summary>
        /// inAllow is an int here. SetAccessOnEffectivityOfType and SetTypeStateEffectivityAccess
        /// take a short instead, which only holds -32768 to 32767.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        void SetRightsOnStructStateTransition(int idTransition, string roleName, int inAllow);

        [InWebApi]
        [OperationContract]
        TableResult GetStructureOccurrences(int idStructure);
        /// <summary>
        /// This Add returns void, unlike most other Add calls in this contract. The caller gets no
        /// id back and addresses the entry later by the structure id and link type id.
        /// </summary>
        [NotSupportedInWebApi]
        [OperationContract]
        void AddStructureOccurrence(int idStructure, int idLinkType);
        [NotSupportedInWebApi]
        [OperationContract]
        void DelStructureOccurrence(int idStructure, int idLinkType);

        [InWebApi]
        [OperationContract]
        TableResult GetTypeStructuresOfType(int idType);
        [NotSupportedInWebApi]
        [OperationContract]
        int AddTypeStructureToType(int idType, int idStructure);
        [NotSupportedInWebApi]
        [OperationContract]
        void SetTypeStructureBasic(int idType, int idStructure);
        [NotSupportedInWebApi]
        [OperationContract]
        void DeleteTypeStructureFromType(int idType, int idStructure);

        [InWebApi]
        [OperationContract]
        TableResult GetTypesEffectivityOfType(int idType);
        [InWebApi]
        [OperationContract]
        int AddTypeEffectivityToType(int idType, int idEffectivity);
        /// <summary>
        /// onCreateDoCopy is a single flag. SetTypeEffectivityCopyOptions at the end takes two
        /// separate flags, copyOnCreateVersion and copyOnCreateCopy.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void UpdateTypeEffectivityForType(int idType, int idEffectivity, bool onCreateDoCopy);
        [InWebApi]
        [OperationContract]
        void DeleteTypeEffectivityFromType(int idType, int idEffectivity);
        [InWebApi]
        [OperationContract]
        TableResult GetEffectivityOfTypeACL(int idType, int idEffectivity);
        [NotSupportedInWebApi]
        [OperationContract]
        void SetAccessOnEffectivityOfType(int idType, int idEffType, string roleName, short inAllow);
        /// <summary>
        /// Set takes three ids, including idAttr. The matching Del takes only idTypeRel and idDoc.
        /// </summary>
        [InWebApi]
        [OperationContract]
        void SetAttributeForLinkDeterminationDoc(int idTypeRel, int idDoc, int idAttr);
        [InWebApi]
        [OperationContract]
        void DelAttributeForLinkDeterminationDoc(int idTypeRel, int idDoc);
        [InWebApi]
        [OperationContract]
        void SetTypeStateEffectivityAccess(int typeId, int stateId, int effTypeId, string roleName, short access);
        [InWebApi]
        [OperationContract]
        void SetTypeEffectivityCopyOptions(int typeId, int effectivityId, bool copyOnCreateVersion, bool copyOnCreateCopy);
    }
}
