using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace CertificateGeneratorCore
{
	/// <summary>
	/// Получение сертификатов через веб-страницы центра сертификации (certsrv); адрес центра - настройка CAUrl в App.config
	/// </summary>
	public class WebPageCAAgent
	{
		private readonly string caUrl;

		public WebPageCAAgent()
		{
			caUrl = ConfigurationManager.AppSettings["CAUrl"];
		}

		/// <summary>
		/// скачивает сертификат центра и устанавливает его в хранилище доверенных корневых сертификатов пользователя
		/// </summary>
		public void InstallRootCert()
		{
			using (var client = new WebClient())
			{
				var certificate = new X509Certificate2(client.DownloadData(caUrl + "certnew.cer?ReqID=CACert&Renewal=0&Enc=bin"));
				CertificateRequestHelper.AddToStore(certificate, StoreName.Root);
			}
		}

		/// <summary>
		/// отправляет запрос (PKCS#10 в base64) на страницу certfnsh.asp и возвращает выданный сертификат в DER
		/// </summary>
		public byte[] RequestCertificate(string request)
		{
			using (var client = new WebClient())
			{
				var form = new NameValueCollection
				{
					{ "Mode", "newreq" },
					{ "CertRequest", request },
					{ "CertAttrib", "CertificateTemplate:User" },
					{ "TargetStoreFlags", "0" },
					{ "SaveCert", "yes" },
				};
				string page = Encoding.UTF8.GetString(client.UploadValues(caUrl + "certfnsh.asp", form));
				var reqId = Regex.Match(page, @"certnew\.cer\?ReqID=(\d+)");
				if (!reqId.Success)
					throw new InvalidOperationException("Центр сертификации отклонил запрос: " + Regex.Replace(Regex.Replace(page, "<[^>]+>", " "), @"\s+", " ").Trim());
				return client.DownloadData(caUrl + "certnew.cer?ReqID=" + reqId.Groups[1].Value + "&Enc=bin");
			}
		}
	}
}
