/*
 * Builds certificate data with the random generator and checks what CertificateRequestHelper makes
 * from it: the subject name in old and new format, the extended key usages a PKCS#10 request asks
 * for, and the self-signed certificate it stores. Surnames get a GUID suffix so that
 * TemporaryStore.Find finds exactly this test's certificate in the shared temporary store; its
 * SingleOrDefault throws on more than one match.
 */
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using CertificateGeneratorCore;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Pkcs;
using Xunit;

namespace CertificateGenerator.Tests
{
	public class CertificateRequestHelperTests
	{
		private static CertificateParams CreateParams(bool isJuridicalPerson, bool isIpPerson, bool isNewFormat)
		{
			var certificateParams = new CertificateParams();
			certificateParams.Init("Тест" + Guid.NewGuid().ToString("N"), "Иван Иванович", isJuridicalPerson, isIpPerson, isNewFormat, false);
			return certificateParams;
		}

		/// <summary>
		/// Parses the base64 PKCS#10 request with BouncyCastle and returns the requested extended
		/// key usage OIDs in their encoded order, so callers compare the arrays order by order.
		/// </summary>
		private static string[] RequestedUsages(CertificateParams certificateParams)
		{
			var request = new Pkcs10CertificationRequest(Convert.FromBase64String(
				CertificateRequestHelper.CreateRequestVista(CertificateRequestHelper.CreateDN(certificateParams), certificateParams)));
			return ExtendedKeyUsage.GetInstance(request.GetRequestedExtensions().GetExtensionParsedValue(X509Extensions.ExtendedKeyUsage))
				.GetAllUsages().Select(oid => oid.Id).ToArray();
		}

		[Fact]
		public void RsaCertificateIsInPersonalStoreWithFormData()
		{
			// Must run before the store is first touched, so that the static constructor redirects
			// XDG_CONFIG_HOME to a temporary folder.
			TemporaryStore.Use();
			var certificateParams = CreateParams(true, false, false);
			certificateParams.IsUseOnFederalTrading = true;
			certificateParams.IsTradeMember = true;
			certificateParams.IsAuthorizedExpert = true;

			CertificateRequestHelper.CreateRSACertificate(certificateParams);

			var certificate = TemporaryStore.Find(StoreName.My, certificateParams.Surname);
			// Equal subject and issuer show that the certificate is self-signed.
			Assert.Equal(certificate.Subject, certificate.Issuer);
			// The old format joins the company identifiers into one slash-separated value.
			Assert.Contains("INN=" + certificateParams.Inn + "/KPP=" + certificateParams.Kpp + "/OGRN=" + certificateParams.Ogrn, certificate.Subject);
			Assert.Contains(certificateParams.Email, certificate.Subject);
			var usages = certificate.Extensions.OfType<X509EnhancedKeyUsageExtension>().Single().EnhancedKeyUsages.Cast<System.Security.Cryptography.Oid>().Select(oid => oid.Value);
			Assert.Equal(new[] { "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4", "1.2.643.6.3", "1.2.643.6.3.1.1", "1.2.643.6.3.1.2.1", "1.2.643.6.3.1.4.2" }, usages);
		}

		[Fact]
		public void DnHoldsIdentifiersInOldOrNewFormat()
		{
			var oldFormat = CertificateRequestHelper.CreateDN(CreateParams(true, false, false));
			// The old format puts no INN under this OID; all identifiers go into the unstructured
			// name instead.
			Assert.Empty(oldFormat.GetValueList(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.643.3.131.1.1")));
			Assert.Matches("^INN=[0-9]{10}/KPP=[0-9]{9}/OGRN=[0-9]{13}$", oldFormat.GetValueList(X509Name.UnstructuredName).Single());

			// For an IP in the new format, INN, OGRNIP and SNILS each get their own attribute, and
			// the unstructured name is absent.
			var ip = CreateParams(false, true, true);
			var newFormat = CertificateRequestHelper.CreateDN(ip);
			Assert.Equal(ip.Inn, newFormat.GetValueList(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.643.3.131.1.1")).Single());
			Assert.Equal(ip.Ogrn, newFormat.GetValueList(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.643.100.5")).Single());
			Assert.Equal(ip.Snils, newFormat.GetValueList(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.643.100.3")).Single());
			Assert.Equal(ip.Organization, newFormat.GetValueList(X509Name.O).Single());
			Assert.Empty(newFormat.GetValueList(X509Name.UnstructuredName));
			Assert.Empty(newFormat.GetValueList(new Org.BouncyCastle.Asn1.DerObjectIdentifier("1.2.643.100.1")));

			var person = CreateParams(false, false, false);
			var personName = CertificateRequestHelper.CreateDN(person);
			// An individual in the old format has only the 12-digit INN, and with an empty
			// Organization there is no O attribute.
			Assert.Equal("INN=" + person.Inn, personName.GetValueList(X509Name.UnstructuredName).Single());
			Assert.Empty(personName.GetValueList(X509Name.O));
		}

		[Fact]
		public void RolesGiveTheirOidsOnlyOnFederalTrading()
		{
			var certificateParams = CreateParams(false, false, false);
			certificateParams.IsParticipantOfPlacementOfOrder = true;
			certificateParams.IsExpertWithContractRightToSign = true;
			certificateParams.IsAdministratorCustomer = true;
			certificateParams.IsOfficialWithContractCopySignRightOrganizationWithCustomerRight = true;
			// Role flags alone add nothing while IsUseOnFederalTrading is off, so only the two
			// base usages remain.
			Assert.Equal(new[] { "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4" }, RequestedUsages(certificateParams));

			certificateParams.IsUseOnFederalTrading = true;
			Assert.Equal(new[] { "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4", "1.2.643.6.3", "1.2.643.6.3.1.1", "1.2.643.6.3.2.1.1", "1.2.643.6.3.2.5.5" }, RequestedUsages(certificateParams));

			// The same object is reused, so the flags set above still apply and the trade-member
			// OIDs join the role OIDs.
			certificateParams.IsTradeMember = true;
			Assert.Equal(new[] { "1.3.6.1.5.5.7.3.2", "1.3.6.1.5.5.7.3.4", "1.2.643.6.3", "1.2.643.6.3.1.1", "1.2.643.6.3.1.2.2",
				"1.2.643.6.3.1.3.1", "1.2.643.6.3.1.4.3", "1.2.643.6.3.2.1.1", "1.2.643.6.3.2.5.5" }, RequestedUsages(certificateParams));
		}
	}
}
