/*
 * Result type with no members; it returns no data to the caller.
 */
namespace Welletec.Plm.AppServer.Contracts.DTO.EditObject
{
    public class SetIndependentLinkAttributesOutputDto
    {
    }
}
