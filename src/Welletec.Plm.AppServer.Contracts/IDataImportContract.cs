/*
 * Declares a WCF contract of five import operations, each marked Obsolete and
 * NotSupportedInWebApi, whose Obsolete message states that importing external data into the
 * database is not supported. Obsolete without the error flag only warns at compile time, so the
 * operations stay callable and published. The four calls after BeginImport take an inIdThread int,
 * and GetInfoAboutImport returns its four values as untyped object out parameters.
 */
using System;
using System.ServiceModel;
using Welletec.Plm.AppServer.Contracts.Attributes;

namespace Welletec.Plm.AppServer.Contracts
{

	[ServiceContract]
	public interface IDataImportContract
	{

		[NotSupportedInWebApi]
		[Obsolete("Метод API устарел. Функциональность импорта внешних данных в базу данных не поддерживается.")]
		[OperationContract]
		object BeginImport(string stDBName, string stFileName, string stData);

		[NotSupportedInWebApi]
		[Obsolete("Метод API устарел. Функциональность импорта внешних данных в базу данных не поддерживается.")]
		[OperationContract]
		void CancelImport(int inIdThread);

		[NotSupportedInWebApi]
		[Obsolete("Метод API устарел. Функциональность импорта внешних данных в базу данных не поддерживается.")]
		[OperationContract]
		void GetInfoAboutImport(int inIdThread, out object inStatus, out object stLog, out object inCurrentPozition, out object inAmountOperation);

		[NotSupportedInWebApi]
		[Obsolete("Метод API устарел. Функциональность импорта внешних данных в базу данных не поддерживается.")]
		[OperationContract]
		void PauseImport(int inIdThread);

		[NotSupportedInWebApi]
		[Obsolete("Метод API устарел. Функциональность импорта внешних данных в базу данных не поддерживается.")]
		[OperationContract]
		void ResumeImport(int inIdThread);
	}
}
