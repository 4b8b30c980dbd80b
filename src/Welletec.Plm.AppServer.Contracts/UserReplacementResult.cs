using System.Runtime.Serialization;

namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Результат замены сотрудника или удаления замены
    /// </summary>
    [DataContract]
    public class UserReplacementResult
    {
        /// <summary>
        /// Код замененного сотрудника
        /// </summary>
        [DataMember]
        public int ReplacementId { get; set; }

        /// <summary>
        /// Замена выполнена без ошибок
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// Сообщения об ошибках замены
        /// </summary>
        [DataMember]
        public UserReplacementMessage[] Messages { get; set; }
    }
}
