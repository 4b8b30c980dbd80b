using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Сообщения по замене сотрудника
    /// </summary>
    [DataContract]
    public class UserReplacementMessage
    {
        /// <summary>
        /// Тип ошибки при замене сотрудника
        /// </summary>
        [DataMember]
        public UserReplacementMessageType Type { get; set; }

        /// <summary>
        /// Сообщение об ошибке замены сотрудника
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}
