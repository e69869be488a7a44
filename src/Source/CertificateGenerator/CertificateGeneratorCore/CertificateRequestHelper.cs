/*
 * Turns a CertificateParams into X.509 material: CreateDN builds the subject name and
 * CreateExtensions, through GetExtendedKeyUsages, builds key usage plus role OIDs. Both feed
 * either a self-signed certificate (CreateRSACertificate) or a PKCS#10 request
 * (CreateRequestVista). Every key from CreateKey is kept in a CSP container named after a SHA-1
 * hash of its modulus. Because of that, InstallCertificate can find the private key for a
 * CA-issued certificate from the certificate's public key alone, so it must run for the same user
 * that made the request. Private keys are attached through an in-memory PKCS#12, and AddToStore
 * writes results into the current user's stores.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using X509Extension = Org.BouncyCastle.Asn1.X509.X509Extension;

namespace CertificateGeneratorCore
{
	/// <summary>
	/// Создание ключей, запросов и сертификатов по данным CertificateParams и установка сертификатов в хранилище пользователя
	/// </summary>
	public static class CertificateRequestHelper
	{
		/// <summary>
		/// Subject attribute OIDs that CreateDN uses only in the new format; OidOgrnip replaces
		/// OidOgrn for IsIpPerson, and both carry the same Ogrn value.
		/// </summary>
		private const string OidInn = "1.2.643.3.131.1.1";
		private const string OidOgrn = "1.2.643.100.1";
		private const string OidSnils = "1.2.643.100.3";
		private const string OidOgrnip = "1.2.643.100.5";

		/// <summary>
		/// полномочия заказчика: флаг CertificateParams, OID и название роли.
		/// OID строятся как 1.2.643.6.3.2.{организация}.{роль}: организация 1 - заказчик, 2 - уполномоченный орган,
		/// 3 - уполномоченное учреждение, 4 - специализированная организация, 5 - организация, осуществляющая полномочия заказчиков
		/// </summary>
		private static readonly List<Tuple<Func<CertificateParams, bool>, string, string>> customerRoles = new List<Tuple<Func<CertificateParams, bool>, string, string>>
		{
			Role(p => p.IsAdministratorCustomer, "1.2.643.6.3.2.1.1", "Заказчик: администратор организации"),
			Role(p => p.IsAuthorizedExpertCustomer, "1.2.643.6.3.2.1.2", "Заказчик: уполномоченный специалист"),
			Role(p => p.IsOfficialWithContractSignRightCustomer, "1.2.643.6.3.2.1.3", "Заказчик: должностное лицо с правом подписи контракта"),
			Role(p => p.IsExpertCustomer, "1.2.643.6.3.2.1.4", "Заказчик: специалист с правом направления шаблона контракта"),
			Role(p => p.IsAdministratorAuthorizedBody, "1.2.643.6.3.2.2.1", "Уполномоченный орган: администратор организации"),
			Role(p => p.IsAuthorizedExpertAuthorizedBody, "1.2.643.6.3.2.2.2", "Уполномоченный орган: уполномоченный специалист"),
			Role(p => p.IsOfficialWithContractSignRightAuthorizedBody, "1.2.643.6.3.2.2.3", "Уполномоченный орган: должностное лицо с правом подписи контракта"),
			Role(p => p.IsExpertAuthorizedBody, "1.2.643.6.3.2.2.4", "Уполномоченный орган: специалист с правом направления шаблона контракта"),
			Role(p => p.IsAdministratorAuthorizedInstitution, "1.2.643.6.3.2.3.1", "Уполномоченное учреждение: администратор организации"),
			Role(p => p.IsAuthorizedExpertAuthorizedInstitution, "1.2.643.6.3.2.3.2", "Уполномоченное учреждение: уполномоченный специалист"),
			Role(p => p.IsOfficialWithContractSignRightAuthorizedInstitution, "1.2.643.6.3.2.3.3", "Уполномоченное учреждение: должностное лицо с правом подписи контракта"),
			Role(p => p.IsExpertAuthorizedInstitution, "1.2.643.6.3.2.3.4", "Уполномоченное учреждение: специалист с правом направления шаблона контракта"),
			Role(p => p.IsAdministratorSpecializedOrganization, "1.2.643.6.3.2.4.1", "Специализированная организация: администратор организации"),
			Role(p => p.IsAuthorizedExpertSpecializedOrganization, "1.2.643.6.3.2.4.2", "Специализированная организация: уполномоченный специалист"),
			Role(p => p.IsAdministratorOrganizationWithCustomerRights, "1.2.643.6.3.2.5.1", "Организация, осуществляющая полномочия заказчиков: администратор организации"),
			Role(p => p.IsAuthorizedExpertOrganizationWithCustomerRight, "1.2.643.6.3.2.5.2", "Организация, осуществляющая полномочия заказчиков: уполномоченный специалист"),
			Role(p => p.IsOfficialWithContractSignRightOrganizationWithCustomerRight, "1.2.643.6.3.2.5.3", "Организация, осуществляющая полномочия заказчиков: должностное лицо с правом подписи контракта"),
			Role(p => p.IsExpertOrganizationWithCustomerRight, "1.2.643.6.3.2.5.4", "Организация, осуществляющая полномочия заказчиков: специалист с правом направления шаблона контракта"),
			Role(p => p.IsOfficialWithContractCopySignRightOrganizationWithCustomerRight, "1.2.643.6.3.2.5.5", "Организация, осуществляющая полномочия заказчиков: должностное лицо с правом подписи копии контракта"),
		};

		/// <summary>
		/// полномочия участника закупки: флаг CertificateParams, OID и название роли
		/// </summary>
		private static readonly List<Tuple<Func<CertificateParams, bool>, string, string>> tradeMemberRoles = new List<Tuple<Func<CertificateParams, bool>, string, string>>
		{
			Role(p => p.IsParticipantOfPlacementOfOrder, "1.2.643.6.3.1.3.1", "Участник размещения заказа"),
			Role(p => p.IsAdministratorOfOrganization, "1.2.643.6.3.1.4.1", "Администратор организации"),
			Role(p => p.IsAuthorizedExpert, "1.2.643.6.3.1.4.2", "Уполномоченный специалист"),
			Role(p => p.IsExpertWithContractRightToSign, "1.2.643.6.3.1.4.3", "Специалист с правом подписи контракта"),
		};

		/// <summary>
		/// имя владельца сертификата: ФИО, email, организация и реквизиты в старом (unstructuredName) или новом формате
		/// </summary>
		public static X509Name CreateDN(CertificateParams certificateParams)
		{
			// Two lists kept index-aligned because X509Name pairs OIDs and values by position; the
			// order of the add calls below is the order of attributes in the name.
			var oids = new List<DerObjectIdentifier>();
			var values = new List<string>();
			Action<DerObjectIdentifier, string> add = (oid, value) =>
			{
				// Null or empty values add nothing, so requisites the owner type lacks (KPP of an
				// IP, OGRN of a natural person) leave no empty attribute.
				if (!String.IsNullOrEmpty(value))
				{
					oids.Add(oid);
					values.Add(value);
				}
			};
			// CN is never skipped: even with both name parts empty it is the single space " ".
			add(X509Name.CN, certificateParams.Surname + " " + certificateParams.GivenName);
			add(X509Name.Surname, certificateParams.Surname);
			add(X509Name.GivenName, certificateParams.GivenName);
			add(X509Name.EmailAddress, certificateParams.Email);
			add(X509Name.C, "RU");
			add(X509Name.O, certificateParams.Organization);
			var unstructuredName = new List<string>();
			// New format puts INN, OGRN/OGRNIP and SNILS in their own attributes; old format folds
			// INN and OGRN into unstructuredName instead.
			if (certificateParams.IsNewFormat)
			{
				add(new DerObjectIdentifier(OidInn), certificateParams.Inn);
				add(new DerObjectIdentifier(certificateParams.IsIpPerson ? OidOgrnip : OidOgrn), certificateParams.Ogrn);
				add(new DerObjectIdentifier(OidSnils), certificateParams.Snils);
			}
			else if (!String.IsNullOrEmpty(certificateParams.Inn))
				unstructuredName.Add("INN=" + certificateParams.Inn);
			// KPP goes into unstructuredName in both formats, so a new-format juridical person
			// with KPP 222201001 still gets unstructuredName "KPP=222201001".
			if (!String.IsNullOrEmpty(certificateParams.Kpp))
				unstructuredName.Add("KPP=" + certificateParams.Kpp);
			if (!certificateParams.IsNewFormat && !String.IsNullOrEmpty(certificateParams.Ogrn))
				unstructuredName.Add("OGRN=" + certificateParams.Ogrn);
			// Old-format example: INN 1111111111, KPP 222201001, OGRN 3333333333333 give
			// "INN=1111111111/KPP=222201001/OGRN=3333333333333"; an empty list joins to "" and is
			// skipped by add.
			add(X509Name.UnstructuredName, String.Join("/", unstructuredName));
			return new X509Name(oids, values);
		}

		/// <summary>
		/// OID расширенного использования ключа: проверка подлинности клиента, защищенная почта и полномочия на торговых площадках
		/// </summary>
		private static List<string> GetExtendedKeyUsages(CertificateParams certificateParams)
		{
			// Client authentication and secure e-mail are present in every certificate; without
			// IsUseOnFederalTrading all role flags are ignored.
			var usages = new List<string> { "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4" };
			if (!certificateParams.IsUseOnFederalTrading)
				return usages;
			// Both trading OIDs are added to every federal-trading certificate, ahead of any role.
			usages.Add("1.2.643.6.3");
			usages.Add("1.2.643.6.3.1.1");
			var roles = customerRoles;
			if (certificateParams.IsTradeMember)
			{
				// The owner-type OID picks juridical (.1) first, then IP (.3), and otherwise
				// natural person (.2), so juridical wins if both flags are set.
				usages.Add(certificateParams.IsJuridicalPerson ? "1.2.643.6.3.1.2.1" : certificateParams.IsIpPerson ? "1.2.643.6.3.1.2.3" : "1.2.643.6.3.1.2.2");
				// Trade-member role flags count only when IsTradeMember is set; customer roles are
				// always checked.
				roles = tradeMemberRoles.Concat(customerRoles).ToList();
			}
			// Output follows list order. Example: trade member, IP, IsAuthorizedExpert and
			// IsExpertCustomer give the two base OIDs, 1.2.643.6.3, 1.2.643.6.3.1.1,
			// 1.2.643.6.3.1.2.3, 1.2.643.6.3.1.4.2 and then 1.2.643.6.3.2.1.4.
			usages.AddRange(roles.Where(role => role.Item1(certificateParams)).Select(role => role.Item2));
			return usages;
		}

		/// <summary>
		/// создает самоподписанный RSA-сертификат и устанавливает его в личное хранилище пользователя
		/// </summary>
		public static void CreateRSACertificate(CertificateParams certificateParams)
		{
			var keyPair = CreateKey();
			var name = CreateDN(certificateParams);
			var generator = new X509V3CertificateGenerator();
			// Serial is the current UTC tick count, so later certificates get larger serials.
			generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
			generator.SetIssuerDN(name);
			generator.SetSubjectDN(name);
			// Starting five minutes in the past tolerates a clock skew between machines; validity
			// runs one year.
			generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
			generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
			generator.SetPublicKey(keyPair.Public);
			var extensions = CreateExtensions(certificateParams);
			// Copies the same extensions that CreateRequestVista puts into a request, so
			// self-signed and CA-issued certificates carry the same usages.
			foreach (DerObjectIdentifier oid in extensions.ExtensionOids)
				generator.AddExtension(oid, extensions.GetExtension(oid).IsCritical, extensions.GetExtension(oid).GetParsedValue());
			var certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keyPair.Private));
			AddToStore(WithPrivateKey(certificate, keyPair.Private), StoreName.My);
		}

		/// <summary>
		/// создает запрос PKCS#10 на сертификат для нового ключа; возвращает его в base64
		/// </summary>
		public static string CreateRequestVista(X509Name dn, CertificateParams certificateParams)
		{
			// CreateKey also persists the key in its named container, which is what lets
			// InstallCertificate attach it once the CA answers.
			var keyPair = CreateKey();
			// The PKCS#9 extensionRequest attribute carries key usage and EKU for the CA to copy
			// into the certificate.
			var extensionRequest = new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(CreateExtensions(certificateParams)));
			// The subject comes from dn and not from certificateParams, so the caller decides the
			// name; the request is signed with the new private key to prove possession.
			var request = new Pkcs10CertificationRequest("SHA256WITHRSA", dn, keyPair.Public, new DerSet(extensionRequest), keyPair.Private);
			return Convert.ToBase64String(request.GetEncoded());
		}

		/// <summary>
		/// устанавливает выданный центром сертификат (base64) в личное хранилище пользователя вместе с ключом запроса
		/// </summary>
		public static void InstallCertificate(string base64)
		{
			// Expects base64 of DER; PEM text with its "-----BEGIN" header makes FromBase64String
			// throw.
			var certificate = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(base64));
			RSACryptoServiceProvider key = null;
			try
			{
				// UseExistingKey makes the constructor throw instead of creating a fresh key when
				// no container exists under the name derived from this public key. The cast throws
				// for a non-RSA certificate, and that exception is not caught.
				key = new RSACryptoServiceProvider(new CspParameters
				{
					KeyContainerName = KeyContainerName((RsaKeyParameters)certificate.GetPublicKey()),
					Flags = CspProviderFlags.UseExistingKey
				});
			}
			catch (CryptographicException)
			{
				// ключ запроса создан не здесь: сертификат устанавливается без закрытого ключа
			}
			// With no matching container, the certificate goes into the store with its public key
			// only.
			AddToStore(key != null ? WithPrivateKey(certificate, DotNetUtilities.GetRsaKeyPair(key).Private) : new X509Certificate2(certificate.GetEncoded()), StoreName.My);
		}

		internal static void AddToStore(X509Certificate2 certificate, StoreName storeName)
		{
			// CurrentUser location, so no machine-wide rights are needed; Close in finally runs
			// even if Add throws.
			var store = new X509Store(storeName, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadWrite);
			try
			{
				store.Add(certificate);
			}
			finally
			{
				store.Close();
			}
		}

		/// <summary>
		/// новый ключ RSA 2048 в сохраняемом контейнере, названном по открытому ключу, чтобы InstallCertificate нашел его
		/// </summary>
		private static AsymmetricCipherKeyPair CreateKey()
		{
			RSAParameters parameters;
			using (var rsa = new RSACryptoServiceProvider(2048))
			{
				// The temporary provider does not persist its random container; only the exported
				// parameters are kept.
				rsa.PersistKeyInCsp = false;
				parameters = rsa.ExportParameters(true);
			}
			var keyPair = DotNetUtilities.GetRsaKeyPair(parameters);
			// A second provider is needed because the container name depends on the modulus, which
			// is known only after generation.
			using (var key = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = KeyContainerName((RsaKeyParameters)keyPair.Public) }))
			{
				key.ImportParameters(parameters);
				// Mono сохраняет ключ в контейнер, когда PersistKeyInCsp включается после импорта
				key.PersistKeyInCsp = true;
			}
			return keyPair;
		}

		/// <summary>
		/// Example shape: "CertificateGenerator-" plus 40 uppercase hex digits, from SHA-1 over the
		/// unsigned big-endian modulus with BitConverter's dashes removed; the same modulus always
		/// gives the same name.
		/// </summary>
		private static string KeyContainerName(RsaKeyParameters publicKey)
		{
			using (var sha1 = SHA1.Create())
				return "CertificateGenerator-" + BitConverter.ToString(sha1.ComputeHash(publicKey.Modulus.ToByteArrayUnsigned())).Replace("-", "");
		}

		/// <summary>
		/// сертификат с закрытым ключом через PKCS#12: Mono не дает задать X509Certificate2.PrivateKey
		/// </summary>
		private static X509Certificate2 WithPrivateKey(Org.BouncyCastle.X509.X509Certificate certificate, AsymmetricKeyParameter privateKey)
		{
			// The password only protects the transient PKCS#12 bytes between Save and the
			// X509Certificate2 import.
			const string password = "CertificateGenerator";
			var pkcs12 = new Pkcs12StoreBuilder().Build();
			pkcs12.SetKeyEntry("key", new AsymmetricKeyEntry(privateKey), new[] { new X509CertificateEntry(certificate) });
			using (var stream = new MemoryStream())
			{
				pkcs12.Save(stream, password.ToCharArray(), new SecureRandom());
				// PersistKeySet keeps the imported private key after this object is released, and
				// UserKeySet stores it under the user, matching the CurrentUser store.
				return new X509Certificate2(stream.ToArray(), password, X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.UserKeySet);
			}
		}

		/// <summary>
		/// Key usage (digitalSignature, nonRepudiation, keyEncipherment) is critical and EKU is
		/// not; both the self-signed path and the request path use this one set.
		/// </summary>
		private static X509Extensions CreateExtensions(CertificateParams certificateParams)
		{
			var usages = GetExtendedKeyUsages(certificateParams).Select(oid => new DerObjectIdentifier(oid));
			return new X509Extensions(new Dictionary<DerObjectIdentifier, X509Extension>
			{
				{ X509Extensions.KeyUsage, new X509Extension(true, new DerOctetString(new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation | KeyUsage.KeyEncipherment))) },
				{ X509Extensions.ExtendedKeyUsage, new X509Extension(false, new DerOctetString(new ExtendedKeyUsage(usages))) },
			});
		}

		/// <summary>
		/// A lambda has no type of its own, so Tuple.Create could not infer it; Role's typed
		/// parameter gives the lambdas in the role lists their Func type.
		/// </summary>
		private static Tuple<Func<CertificateParams, bool>, string, string> Role(Func<CertificateParams, bool> isSet, string oid, string name)
		{
			return Tuple.Create(isSet, oid, name);
		}
	}
}
