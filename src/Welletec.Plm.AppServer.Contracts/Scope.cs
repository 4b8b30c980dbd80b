/*
 * Two-value DataContract enum: Current is 0 and Through is 1, serialized by member name.
 */
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
	[DataContract]
	public enum Scope
	{
		[EnumMember]
		Current,
		[EnumMember]
		Through
	}
}
