/*
 * Declares the WCF service contract for input templates and their assignment to attributes, key
 * attributes, type attributes and type link attributes. Most calls identify entries by integer
 * ids. The type link attribute add and delete take parent, child, link, attribute and template
 * names instead, and the read for that case takes ID_TYPE_LINKS and ID_ATTRIBUTE. Several
 * operations set an explicit WCF name with a Config_ prefix.
 */
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts.ConfigServer
{
  /// <summary>
  /// Every member here is marked both InWebApi and OperationContract.
  /// </summary>
  [ServiceContract]
  public interface IInputTemplatesContract
  {
    [InWebApi]
    [OperationContract]
    object AddAttrTemplate(int inIdAttr, int inIdTemplate, bool biActive);

    [InWebApi]
    [OperationContract]
    object AddKeyAttrTemplate(int inIdType, int inIdTemplate, bool biActive);

    [InWebApi]
    [OperationContract]
    object AddTypeAttrTemplate(int inIdType, int inIdAttr, int inIdTemplate, bool biActive);

    /// <summary>
    /// Unlike the id-based adds, the activity flag here is an int IS_ACTIVE rather than a bool.
    /// </summary>
    [InWebApi]
    [OperationContract]
    void AddTypesLinkAttrTemplate(string PARENT_NAME, string CHILD_NAME, string LINK_NAME, string ATTR_NAME, 
			string TEMPLATE_NAME, int IS_ACTIVE);

    [InWebApi]
    [OperationContract]
    object DelAttrTemplate(int inIdAttr, int inIdTemplate);

    [InWebApi]
    [OperationContract]
    object DelKeyAttrTemplate(int inIdType, int inIdTemplate);

    /// <summary>
    /// Name overrides the WCF operation name, so service clients see Config_DelTemplate while the
    /// C# method stays DelTemplate.
    /// </summary>
    [InWebApi]
    [OperationContract(Name = "Config_DelTemplate")]
    object DelTemplate(int inId);

    [InWebApi]
    [OperationContract]
    object DelTypeAttrTemplate(int inIdType, int inIdAttr, int inIdTemplate);

    [InWebApi]
    [OperationContract]
    void DelTypesLinkAttrTemplate(string PARENT_NAME, string CHILD_NAME, string LINK_NAME, string ATTR_NAME, string TEMPLATE_NAME);

    [InWebApi]
    [OperationContract(Name = "Config_GetAttrTemplates")]
    TableResult GetAttrTemplates(int inIdAttr);

    [InWebApi]
    [OperationContract(Name = "Config_GetInputTemplates")]
    TableResult GetInputTemplates();

    [InWebApi]
    [OperationContract(Name = "Config_GetKeyAttrTemplates")]
    TableResult GetKeyAttrTemplates(int inIdType);

    [InWebApi]
    [OperationContract(Name = "Config_GetTypeAttrTemplates")]
    TableResult GetTypeAttrTemplates(int inIdType, int inIdAttr);

    [InWebApi]
    [OperationContract(Name = "Config_GetTypeLinkAttrTemplates")]
    TableResult GetTypeLinkAttrTemplates(int ID_TYPE_LINKS, int ID_ATTRIBUTE);

    [InWebApi]
    [OperationContract(Name = "Config_NewTemplate")]
    object NewTemplate(string stName, string stMask, string stDescription);

    /// <summary>
    /// Keeps its method name as its operation name, unlike NewTemplate, which is published as
    /// Config_NewTemplate.
    /// </summary>
    [InWebApi]
    [OperationContract]
    object UpdateTemplate(int inId, string stName, string stMask, string stDescription);
  }
}
