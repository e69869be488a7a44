// Заглушка: заменяет веб-страницы центра сертификации (certsrv служб сертификации Microsoft), которого здесь нет.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace CertSrv
{
	/// <summary>
	/// Учебный центр сертификации: свой ключ RSA и самоподписанный сертификат, страницы certfnsh.asp (прием запроса)
	/// и certnew.cer (выдача сертификата) на HttpListener
	/// </summary>
	public class CertificationAuthority : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly SecureRandom random = new SecureRandom();
		private readonly ConcurrentDictionary<int, X509Certificate> issued = new ConcurrentDictionary<int, X509Certificate>();
		private readonly AsymmetricCipherKeyPair caKey;
		private readonly X509Certificate caCertificate;
		private int lastReqId;

		public CertificationAuthority(string url)
		{
			var keyGenerator = new RsaKeyPairGenerator();
			keyGenerator.Init(new KeyGenerationParameters(random, 2048));
			caKey = keyGenerator.GenerateKeyPair();
			var caExtensions = new X509ExtensionsGenerator();
			caExtensions.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
			caExtensions.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.KeyCertSign | KeyUsage.CrlSign));
			caCertificate = Issue(new X509Name("CN=CertSrv stand-in CA, O=CertificateGenerator, C=RU"), caKey.Public, caExtensions.Generate());
			listener.Prefixes.Add(url);
			listener.Start();
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public X509Certificate CaCertificate
		{
			get { return caCertificate; }
		}

		public void Dispose()
		{
			listener.Close();
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				string path = context.Request.Url.AbsolutePath;
				byte[] body = null;
				if (path.EndsWith("/certfnsh.asp") && context.Request.HttpMethod == "POST")
				{
					// поля формы разбираются без System.Web: он подменяет настройки ConfigurationManager всего процесса
					string certRequest = new StreamReader(context.Request.InputStream).ReadToEnd().Split('&')
						.Where(field => field.StartsWith("CertRequest=")).Select(field => WebUtility.UrlDecode(field.Substring(12))).FirstOrDefault();
					body = Encoding.UTF8.GetBytes(Enroll(certRequest));
					context.Response.ContentType = "text/html; charset=utf-8";
				}
				else if (path.EndsWith("/certnew.cer"))
				{
					body = Download(context.Request.QueryString["ReqID"], context.Request.QueryString["Enc"]);
					context.Response.ContentType = "application/pkix-cert";
				}
				if (body == null)
					context.Response.StatusCode = 404;
				else
					context.Response.OutputStream.Write(body, 0, body.Length);
				context.Response.Close();
			}
		}

		/// <summary>
		/// проверяет запрос PKCS#10 и выдает по нему сертификат; отвечает страницей со ссылкой certnew.cer?ReqID=N или с причиной отказа
		/// </summary>
		private string Enroll(string base64)
		{
			string message;
			try
			{
				var request = new Pkcs10CertificationRequest(Convert.FromBase64String(base64));
				// Every request with a valid signature is issued at once, with exactly the subject
				// and extensions it asks for. The CertAttrib template and other form fields are
				// ignored, unlike the certsrv pages of Windows certificate services, where the
				// named template decides what is issued or whether the request stays pending.
				if (request.Verify())
				{
					int reqId = Interlocked.Increment(ref lastReqId);
					issued[reqId] = Issue(request.GetCertificationRequestInfo().Subject, request.GetPublicKey(), request.GetRequestedExtensions());
					message = "Сертификат выдан. <a href=\"certnew.cer?ReqID=" + reqId + "&amp;Enc=b64\">Загрузить сертификат</a>";
				}
				else
					message = "Запрос отклонен: подпись запроса неверна.";
			}
			catch (Exception ex)
			{
				message = "Запрос отклонен: запрос не разобран (" + WebUtility.HtmlEncode(ex.Message) + ").";
			}
			return "<html><body><p>" + message + "</p></body></html>";
		}

		/// <summary>
		/// выданный сертификат или, для ReqID=CACert, сертификат центра: в DER (Enc=bin) или в base64 (Enc=b64)
		/// </summary>
		private byte[] Download(string reqId, string encoding)
		{
			int id;
			X509Certificate certificate;
			if (reqId == "CACert")
				certificate = caCertificate;
			else if (!Int32.TryParse(reqId, out id) || !issued.TryGetValue(id, out certificate))
				return null;
			byte[] der = certificate.GetEncoded();
			return encoding == "b64" ? Encoding.ASCII.GetBytes(Convert.ToBase64String(der)) : der;
		}

		private X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey, X509Extensions extensions)
		{
			var generator = new X509V3CertificateGenerator();
			generator.SetSerialNumber(new BigInteger(64, random).Add(BigInteger.One));
			generator.SetIssuerDN(caCertificate != null ? caCertificate.SubjectDN : subject);
			generator.SetSubjectDN(subject);
			generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
			generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
			generator.SetPublicKey(publicKey);
			if (extensions != null)
			{
				foreach (var oid in extensions.ExtensionOids)
					generator.AddExtension(oid, extensions.GetExtension(oid).IsCritical, extensions.GetExtension(oid).GetParsedValue());
			}
			return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", caKey.Private));
		}
	}
}
