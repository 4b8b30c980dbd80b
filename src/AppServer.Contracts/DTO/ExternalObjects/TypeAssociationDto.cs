/*
 * Declares an empty class with no members, so it carries no data.
 */
namespace AppServer.Contracts.DTO.ExternalObjects
{
    public class TypeAssociationDto
    {
    }
}
