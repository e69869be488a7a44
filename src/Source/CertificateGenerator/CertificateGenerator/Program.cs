using System;
using System.Windows.Forms;

namespace CertificateGenerator
{
	static class Program
	{
		/// <summary>
		/// Точка входа программы: открывает главное окно
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}
	}
}
