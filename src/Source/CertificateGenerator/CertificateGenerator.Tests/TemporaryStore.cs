using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace CertificateGenerator.Tests
{
	/// <summary>
	/// Хранилище сертификатов и ключей Mono ($XDG_CONFIG_HOME/.mono) во временной папке, чтобы тесты не трогали хранилище пользователя
	/// </summary>
	static class TemporaryStore
	{
		static TemporaryStore()
		{
			// Runs before the first member is used. A new Guid folder per run keeps runs from
			// sharing certificates.
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "CertificateGenerator.Tests-" + Guid.NewGuid())).FullName);
		}

		/// <summary>
		/// вызывается до первого обращения к хранилищу: запускает статический конструктор
		/// </summary>
		public static void Use()
		{
		}

		public static X509Certificate2 Find(StoreName storeName, string subjectPart)
		{
			var store = new X509Store(storeName, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			try
			{
				// Gives null when nothing matches and throws when several subjects contain the
				// part.
				return store.Certificates.Cast<X509Certificate2>().SingleOrDefault(certificate => certificate.Subject.Contains(subjectPart));
			}
			finally
			{
				store.Close();
			}
		}
	}
}
