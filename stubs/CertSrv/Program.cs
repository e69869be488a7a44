// Заглушка: заменяет веб-страницы центра сертификации (certsrv служб сертификации Microsoft), которого здесь нет.
using System;
using System.Configuration;
using System.Threading;

namespace CertSrv
{
	static class Program
	{
		/// <summary>
		/// запускает учебный центр сертификации по адресу из командной строки, по умолчанию - из App.config программы (CAUrl)
		/// </summary>
		static void Main(string[] args)
		{
			string url = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["CAUrl"];
			using (new CertificationAuthority(url))
			{
				Console.WriteLine("Заглушка центра сертификации слушает {0}; Ctrl+C - остановить", url);
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}
