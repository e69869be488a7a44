/*
 * Runs a CertificationAuthority at the CAUrl address, the same setting WebPageCAAgent reads, and
 * sends it real requests. One request is issued and installed; another, with a broken signature,
 * must be refused with the reply page text as the reason.
 */
using System;
using System.Configuration;
using System.Security.Cryptography.X509Certificates;
using CertificateGeneratorCore;
using CertSrv;
using Xunit;

namespace CertificateGenerator.Tests
{
	public class WebPageCAAgentTests
	{
		[Fact]
		public void CaIssuesCertificateIntoPersonalStore()
		{
			TemporaryStore.Use();
			var certificateParams = new CertificateParams();
			// An IP in the new format, so the subject carries a SNILS that the test looks for
			// below.
			certificateParams.Init("Тест" + Guid.NewGuid().ToString("N"), "Иван Иванович", false, true, true, false);
			using (var ca = new CertificationAuthority(ConfigurationManager.AppSettings["CAUrl"]))
			{
				var agent = new WebPageCAAgent();
				agent.InstallRootCert();
				var request = CertificateRequestHelper.CreateRequestVista(CertificateRequestHelper.CreateDN(certificateParams), certificateParams);
				CertificateRequestHelper.InstallCertificate(Convert.ToBase64String(agent.RequestCertificate(request)));

				var certificate = TemporaryStore.Find(StoreName.My, certificateParams.Surname);
				var root = TemporaryStore.Find(StoreName.Root, "CertSrv stand-in CA");
				Assert.Equal(root.Subject, certificate.Issuer);
				// The root store holds the exact bytes of the authority's certificate.
				Assert.Equal(ca.CaCertificate.GetEncoded(), root.RawData);
				Assert.Contains(certificateParams.Snils, certificate.Subject);
			}
		}

		[Fact]
		public void RefusedRequestRaisesCaReason()
		{
			TemporaryStore.Use();
			var certificateParams = new CertificateParams();
			certificateParams.Init("Иванов", "Иван", true, false, false, false);
			var request = Convert.FromBase64String(CertificateRequestHelper.CreateRequestVista(CertificateRequestHelper.CreateDN(certificateParams), certificateParams));
			// The last byte of a DER PKCS#10 request lies in its signature, so flipping one bit
			// breaks only the signature.
			request[request.Length - 1] ^= 1;
			using (new CertificationAuthority(ConfigurationManager.AppSettings["CAUrl"]))
			{
				var error = Assert.Throws<InvalidOperationException>(() => new WebPageCAAgent().RequestCertificate(Convert.ToBase64String(request)));
				// The message is the fixed prefix plus the reply page, with its tags and extra
				// whitespace removed.
				Assert.Equal("Центр сертификации отклонил запрос: Запрос отклонен: подпись запроса неверна.", error.Message);
			}
		}
	}
}
