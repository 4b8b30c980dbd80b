/*
 * Bit-flag submit options: Finalize is 1 and ContinueCurrentWork is 2, so 3 sets both and None (0)
 * sets neither.
 */
using System;
using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
	[Flags]
	[DataContract]
	public enum ProjectSubmitOptions
	{
		[EnumMember]
		None = 0,

		[EnumMember]
		Finalize = 0x1,

		[EnumMember]
		ContinueCurrentWork = 0x2
	}
}
