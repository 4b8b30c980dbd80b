using Welletec.Plm.AppServer.Contracts.Attributes;
using System.ServiceModel;


namespace Welletec.Plm.AppServer.Contracts
{
    /// <summary>
    /// Контракт помоего сервиса на цифровую подпись файлов и объектов
    /// </summary>
    [ServiceContract]
    public interface IDigitalSignatureContract
    {
        /// <summary>Создает простую цифровую подпись у указанной версии объекта</summary>
        /// <param name="objId">Идентификатор версии объекта</param>
        /// <param name="rewrite">Признак необходимости переподписания поверх всех имеющихся подписей (по умолчанию false):
        ///     true  - переподписание поверх всех имеющихся подписей;
        ///     false - формирование подписи и проверка наличия у пользователя соответствующей роли подписи.
        /// </param>
        /// <param name="role">Наименование роли подписанта из справочника "Роли при подписании", которую необходимо указать при подписании (необязательный параметр)</param>
        [OperationContract]
        [InWebApi]
        void SignObjectSimple(int objId, string role, bool rewrite);

        /// <summary>Создает простую цифровую подпись у указанного файла</summary>
        /// <param name="docId">Идентификатор версии объекта, содержащего файл с именем fileName</param>
        /// <param name="fileName">Имя подписываемого файла</param>
        /// <param name="localname">Локальное имя для сгенерированного файла</param>
        /// <param name="rewrite">Признак необходимости переподписания поверх всех имеющихся подписей (по умолчанию false):
        ///     true  - переподписание поверх всех имеющихся подписей;
        ///     false - формирование подписи и проверка наличия у пользователя соответствующей роли подписи.
        /// </param>
        /// <param name="role">Наименование роли подписанта из справочника "Роли при подписании", которую необходимо указать при подписании (необязательный параметр)</param>
        [OperationContract]
        [InWebApi]
        void SignFileSimple(int docId, string fileName, string localname, string role, bool rewrite);

        /// <summary>Создает усиленную цифровую подпись у указанной версии объекта</summary>
        /// <param name="objId">Идентификатор версии объекта</param>
        /// <param name="sign">Подпись</param>
        /// <param name="rewrite">Признак необходимости переподписания поверх всех имеющихся подписей (по умолчанию false):
        ///     true  - переподписание поверх всех имеющихся подписей;
        ///     false - формирование подписи и проверка наличия у пользователя соответствующей роли подписи.
        /// </param>
        /// <param name="role">Наименование роли подписанта из справочника "Роли при подписании", которую необходимо указать при подписании (необязательный параметр)</param>
        [OperationContract]
        [InWebApi]
        void SignObjectStrong(int objId, byte[] sign, string role, bool rewrite);

        /// <summary>Создает усиленную цифровую подпись у указанного файла</summary>
        /// <param name="fileId">Идентификатор подписываемого файла</param>
        /// <param name="sign">Подпись</param>
        /// <param name="rewrite">Признак необходимости переподписания поверх всех имеющихся подписей (по умолчанию false):
        ///     true  - переподписание поверх всех имеющихся подписей;
        ///     false - формирование подписи и проверка наличия у пользователя соответствующей роли подписи.
        /// </param>
        /// <param name="role">Наименование роли подписанта из справочника "Роли при подписании", которую необходимо указать при подписании (необязательный параметр)</param>
        [OperationContract]
        [InWebApi]
        void SignFileStrong(int fileId, byte[] sign, string role, bool rewrite);

        /// <summary>Проверка простой подписи у указанного файла</summary>
        /// <param name="docId">Идентификатор версии объекта, содержащего файл с именем fileName</param>
        /// <param name="fileName">Имя подписываемого файла</param>
        /// <param name="localname">Локальное имя для сгенерированного файла</param>
        /// <returns>Код проверки
        /// 0 - подписи не найдено
        /// 1 - подпись нарушена
        /// 2 - подпись корректна
        /// </returns>
        [OperationContract]
        [InWebApi]
        int CheckFileSignSimple(int docId, string fileName, string localname);

        /// <summary>Расширенная проверка простой подписи у указанного файла</summary>
        /// <param name="docId">Идентификатор версии объекта, содержащего файл с именем fileName</param>
        /// <param name="filename">Имя проверяемого файла</param>
        /// <param name="localname">Локальное имя для файла</param>
        /// <param name="options">Флаги опций (пока не реализованы, можно ставить ноль):</param>
        ///   SIGN_OPTION_DATA_ONLY  = 0x10000; // Только валидность
        ///   SIGN_OPTION_TITLE_ONLY = 0x20000; // Только общие сведения
        /// <param name="revocationMode">Режим проверки отзыва (целочисленный код):</param>
        ///   0 = Not Used;
        ///   1 = If Exists;
        ///   2 = Complete Chain.
        /// <param name="revocationFlag">Флаг проверки (целочисленный код):</param>
        ///   0 = End Certificate Only;
        ///   1 = Entire Chain.
        /// <param name="verificationFlags">Флаг проверки (целочисленный код):</param>
        ///   0 = NoFlags;
        ///   1 = TrustIsNotTimeNested;
        ///   2 = BaseCertificateOnly;
        ///   4 = InhibitPolicyMapping;
        ///   8 = InhibitCertificatePolicies;
        ///  16 = RequireExplicitPolicy.
        /// <returns> Набор данных, содержащий таблицу с результатами проверки подписи:
        ///   Result: 0 - Провал (проверка подписи невыполнима), 1 - Все подписи верны,
        ///           2 - Нет подписи, 3 - Подпись неверна
        ///   Signers: Table (Signer: Table (Id, Name, IsActive, IsInherit, Date, Version),
        ///                                 Chain: Table (Certificate: Table (Chain, Name, Description, Text))
        ///   Message: Сообщение об ошибке (если таковая была)
        /// </returns>
        [OperationContract]
        [InWebApi]
        TableResult CheckFileSign(int docId, string filename, string localname,
            int options, int revocationMode, int revocationFlag, int verificationFlags);

        /// <summary>Проверка простой подписи у указанной версии объекта</summary>
        /// <param name="objId">Идентификатор версии объекта</param>
        /// <returns>Код проверки
        /// 0 - подписи не найдено
        /// 1 - подпись нарушена
        /// 2 - подпись корректна
        /// </returns>
        [OperationContract]
        [InWebApi]
        int CheckObjectSignSimple(int objId);

        /// <summary>
        /// Returns the evaluation as a TableResult for a single object version, where
        /// CheckObjectSignSimple returns only a 0/1/2 code. Unlike most operations in this contract
        /// it has no XML summary and carries neither InWebApi nor NotSupportedInWebApi, so it
        /// should not be assumed to behave like its neighbours wherever those attributes are read.
        /// If either attribute is added, both this method and EvaluateObjectSignStrong need the
        /// same decision, since they form a pair.
        /// </summary>
        [OperationContract]
        TableResult EvaluateObjectSignSimple(int objectId);

        /// <summary>
        /// Takes the same four integer arguments, in the same order, as CheckObjectSign and
        /// CheckFileSign: options, revocationMode, revocationFlag, verificationFlags. The codes
        /// documented on CheckObjectSign apply here too. options may be 0, revocationMode is 0, 1
        /// or 2, revocationFlag is 0 or 1, and verificationFlags is 0 or one of 1, 2, 4, 8, 16.
        /// Because all four are plain ints and the trailing three are adjacent, swapping two of
        /// them still compiles and is not caught by the contract, so callers must keep the order
        /// exactly. Changing the order or adding a parameter also changes the operation's signature
        /// for every client bound to this contract, so such a change has to be made on both sides
        /// at once. Like EvaluateObjectSignSimple, it takes objectId as the version identifier and
        /// has no web API attribute.
        /// </summary>
        [OperationContract]
        TableResult EvaluateObjectSignStrong(int objectId, int options, int revocationMode, int revocationFlag, int verificationFlags);

        /// <summary>Расширенная проверка простой подписи у указанной версии объекта</summary>
        /// <param name="versionId">Идентификатор версии объекта</param>
        /// <param name="options">Флаги опций (пока не реализованы, можно ставить ноль):</param>
        ///   SIGN_OPTION_DATA_ONLY  = 0x10000; // Только валидность
        ///   SIGN_OPTION_TITLE_ONLY = 0x20000; // Только общие сведения
        /// <param name="revocationMode">Режим проверки отзыва (целочисленный код):</param>
        ///   0 = Not Used;
        ///   1 = If Exists;
        ///   2 = Complete Chain.
        /// <param name="revocationFlag">Флаг проверки (целочисленный код):</param>
        ///   0 = End Certificate Only;
        ///   1 = Entire Chain.
        /// <param name="verificationFlags">Флаг проверки (целочисленный код):</param>
        ///   0 = NoFlags;
        ///   1 = TrustIsNotTimeNested;
        ///   2 = BaseCertificateOnly;
        ///   4 = InhibitPolicyMapping;
        ///   8 = InhibitCertificatePolicies;
        ///  16 = RequireExplicitPolicy.
        /// <returns> Набор данных согласно формату:
        ///   Подписи: <Подпись: <Пользователь, Роль, Признак, Дата подписи, Причина отзыва, Время создания, Реквизиты издателя сертификата, 
        ///                       Серийный номер сертификата, Nonce, Хэш>>,
        ///   Объекты: Id, TypeName, ProductDefId, ProductName, MasterId, Number, VersionNumber, Name, VersionDate, LastModified, Description, StateFlags, StateName, ObjectNumber
        /// </returns>
        [OperationContract]
        [InWebApi]
        TableResult CheckObjectSign(int versionId, int options, int revocationMode, int revocationFlag, int verificationFlags);

        /// <summary> Получить список ролей подписей для указанного пользователя </summary>
        /// <returns> Набор данных, содержащий таблицу ролей подписей </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetSignRolesByUser();

        /// <summary>Получить всех подписантов для указанного файла</summary>
        /// <param name="fileId">Идентификатор файла</param>
        /// <returns> Набор данных, содержащий таблицу подписантов </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetFileSigners(int fileId);

        /// <summary>Получить всех подписантов для указанного объекта</summary>
        /// <param name="objId">Идентификатор версии объекта</param>
        /// <returns> Набор данных, содержащий таблицу подписантов </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetObjectSigners(int objId);

        /// <summary> Получить список ролей подписей</summary>
        /// <returns> Набор данных, содержащий таблицу ролей подписей </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetSignRoles();

        /// <summary> Подписывает объект с помощью усиленной цифровой подписи сформированной с применением ключа ЭП пользователя </summary>
        /// <param name="inIdVersion"> Идентификатор ревизии инфо-объекта, для которого необходимо создать цифровую подпись </param>
        /// <param name="vaSign"> Массив байт, содержащий цифровую подпись </param>
        [OperationContract]
        [NotSupportedInWebApi]
        void SignObject(int inIdVersion, byte[] vaSign);

        /// <summary> Подписывает файл с помощью усиленной цифровой подписи сформированной с применением ключа ЭП пользователя </summary>
        /// <param name="inIdFile"> Идентификатор подписываемого файла </param>
        /// <param name="vaSign"> Массив байт, содержащий цифровую подпись </param>
        [OperationContract]
        [NotSupportedInWebApi]
        void SignFile(int inIdFile, byte[] vaSign);

        /// <summary> Получить набор цифровых подписей файла </summary>
        /// <param name="inIdFile"> Идентификатор файла </param>
        /// <returns> Набор данных, содержащий таблицу подписей файла </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetFileSigns(int inIdFile);

        /// <summary>Получить информацию об объекте по имени типа и наименованию, и номеру версии продукта, или идентификатору версии объекта</summary>
        /// <param name="stTypeName">Наименование типа объекта</param>
        /// <param name="stProductName">Наименование объекта</param>
        /// <param name="stVersionNumber">Номер версии объекта</param>
        /// <param name="inIdVersion">Идентификатор версии объекта</param>
        /// <param name="inParams">Дополнительные параметры: 
        /// 1 – необходимо найти хотя бы одну подпись для объекта;
        /// 2 – необходимо найти хотя бы один подписанный файл для объекта.</param>
        /// <returns> Набор данных, содержащий таблицу с искомыми объектом </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetObject(string stTypeName, string stProductName, string stVersionNumber, int inIdVersion, int inParams);

        /// <summary>Получить список ролей подписей, доступных пользователю</summary>
        /// <param name="userName">Имя пользователя, для которого требуется проверить права подписания</param>
        /// <param name="typeName">Имя типа объекта, для которого требуется проверить права подписания</param>
        /// <param name="stateName">Имя состояния, для которого требуется проверить права подписания</param>
        /// <returns> Набор данных, содержащий таблицу ролей подписей </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetAllowedSignRoles(string userName, string typeName, string stateName);

        /// <summary>Получить сведения о наличии подписи у версий объекта</summary>
        /// <param name="ids">Идентификаторы версий объекта</param>
        /// <returns> Набор данных, содержащий таблицу ролей подписей </returns>
        [OperationContract]
        [InWebApi]
        TableResult GetInfoAboutSignForObjects(int[] ids);

        /// <summary>Сохраняет подпись объекта с реквизитами ЭП</summary>
        /// <param name="objectId">Идентификатор версии</param>
        /// <param name="signVersion">Версия формата подписи</param>
        /// <param name="sign">Подпись</param>
        /// <param name="skipByMarker">Пропускать подпись по метке</param>
        [OperationContract]
        [InWebApi]
        void LoadStrongObjectSign(int objectId, int signVersion, byte[] sign, bool skipByMarker);

        /// <summary>Сохраняет обычную подпись объекта</summary>
        /// <param name="objectId">Идентификатор версии</param>
        /// <param name="signVersion">Версия формата подписи</param>
        /// <param name="sign">Подпись</param>
        /// <param name="signers">Подписи</param>
        /// <param name="skipByMarker">Пропускать подпись по метке</param>
        [OperationContract]
        [InWebApi]
        void LoadSimpleObjectSign(int objectId, int signVersion, byte[] sign, object[] signers, bool skipByMarker);

        /// <summary>Сохраняет подпись файла с реквизитами ЭП</summary>
        /// <param name="fileId">Идентификатор файла</param>
        /// <param name="signVersion">Версия формата подписи</param>
        /// <param name="sign">Подпись</param>
        [OperationContract]
        [InWebApi]
        void LoadStrongFileSign(int fileId, int signVersion, byte[] sign);

        /// <summary>Сохраняет обычную подпись файла</summary>
        /// <param name="fileId">Идентификатор файла</param>
        /// <param name="signVersion">Версия формата подписи</param>
        /// <param name="sign">Подпись</param>
        /// <param name="signers">Подписи</param>
        [OperationContract]
        [InWebApi]
        void LoadSimpleFileSign(int fileId, int signVersion, byte[] sign, object[] signers);
    }
}
