using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace CertificateGeneratorCore
{
	/// <summary>
	/// Данные сертификата: реквизиты владельца (ЮЛ, ИП или ФЛ) и его полномочия на федеральных торговых площадках
	/// </summary>
	public class CertificateParams
	{
		private static readonly Random random = new Random();

		/// <summary>
		/// весовые коэффициенты ИНН: контрольное число ИНН-10 считается по последним девяти,
		/// первое контрольное число ИНН-12 по последним десяти, второе по всем одиннадцати
		/// </summary>
		private static readonly int[] innWeights = { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };

		public string Inn { get; set; }
		public string Kpp { get; set; }
		public string Ogrn { get; set; }
		public string Organization { get; set; }
		public string Email { get; set; }
		public string Snils { get; set; }
		public string Surname { get; set; }
		public string GivenName { get; set; }

		/// <summary>
		/// тип владельца: юридическое лицо, индивидуальный предприниматель или (ни то ни другое) физическое лицо
		/// </summary>
		public bool IsJuridicalPerson { get; private set; }
		public bool IsIpPerson { get; private set; }

		public bool IsNewFormat { get; set; }
		public bool IsUseOnFederalTrading { get; set; }
		public bool IsTradeMember { get; set; }

		public bool IsParticipantOfPlacementOfOrder { get; set; }
		public bool IsAdministratorOfOrganization { get; set; }
		public bool IsAuthorizedExpert { get; set; }
		public bool IsExpertWithContractRightToSign { get; set; }
		public bool IsAdministratorCustomer { get; set; }
		public bool IsAdministratorAuthorizedBody { get; set; }
		public bool IsAdministratorAuthorizedInstitution { get; set; }
		public bool IsAdministratorSpecializedOrganization { get; set; }
		public bool IsAdministratorOrganizationWithCustomerRights { get; set; }
		public bool IsAuthorizedExpertCustomer { get; set; }
		public bool IsAuthorizedExpertAuthorizedBody { get; set; }
		public bool IsAuthorizedExpertAuthorizedInstitution { get; set; }
		public bool IsAuthorizedExpertSpecializedOrganization { get; set; }
		public bool IsAuthorizedExpertOrganizationWithCustomerRight { get; set; }
		public bool IsOfficialWithContractSignRightCustomer { get; set; }
		public bool IsOfficialWithContractSignRightAuthorizedBody { get; set; }
		public bool IsOfficialWithContractSignRightAuthorizedInstitution { get; set; }
		public bool IsOfficialWithContractSignRightOrganizationWithCustomerRight { get; set; }
		public bool IsExpertCustomer { get; set; }
		public bool IsExpertAuthorizedBody { get; set; }
		public bool IsExpertAuthorizedInstitution { get; set; }
		public bool IsExpertOrganizationWithCustomerRight { get; set; }
		public bool IsOfficialWithContractCopySignRightOrganizationWithCustomerRight { get; set; }

		/// <summary>
		/// запоминает имя и тип владельца и генерирует для него все реквизиты
		/// </summary>
		public void Init(string surname, string givenName, bool isJuridicalPerson, bool isIpPerson, bool isNewFormat, bool isCustomer)
		{
			Surname = surname;
			GivenName = givenName;
			IsJuridicalPerson = isJuridicalPerson;
			IsIpPerson = isIpPerson;
			IsNewFormat = isNewFormat;
			Inn = AppendInnControl(RandomDigits(isJuridicalPerson ? 9 : 10), isJuridicalPerson);
			Ogrn = isJuridicalPerson || isIpPerson || isCustomer ? GenerateOgrn(isIpPerson) : String.Empty;
			Kpp = GenerateKpp(isJuridicalPerson || isCustomer);
			Organization = isJuridicalPerson || isIpPerson ? GenerateOrganization(isJuridicalPerson) : String.Empty;
			Email = GenerateEmail();
			Snils = isNewFormat ? GenerateSnils() : String.Empty;
		}

		/// <summary>
		/// запоминает значения, введенные пользователем, как есть
		/// </summary>
		public void Init(string email, string surname, string givenName, string inn, string ogrn, string kpp, string organization,
			bool isJuridicalPerson, bool isIpPerson, bool isNewFormat)
		{
			Email = email;
			Surname = surname;
			GivenName = givenName;
			Inn = inn;
			Ogrn = ogrn;
			Kpp = kpp;
			Organization = organization;
			IsJuridicalPerson = isJuridicalPerson;
			IsIpPerson = isIpPerson;
			IsNewFormat = isNewFormat;
		}

		/// <summary>
		/// ОГРН (13 цифр) или ОГРНИП (15 цифр) с контрольной цифрой
		/// </summary>
		public string GenerateOgrn(bool isIpPerson)
		{
			return AppendOgrnControl((isIpPerson ? "3" : "1") + RandomDigits(isIpPerson ? 13 : 11));
		}

		public string GenerateOrganization(bool isJuridicalPerson)
		{
			return isJuridicalPerson ? "ООО \"Тестовая организация " + RandomDigits(4) + "\"" : "ИП " + Surname + " " + GivenName;
		}

		/// <summary>
		/// КПП: код налогового органа, причина постановки на учет 01, порядковый номер; у ИП и ФЛ его нет
		/// </summary>
		public string GenerateKpp(bool isJuridicalPerson)
		{
			return isJuridicalPerson ? RandomDigits(4) + "01001" : String.Empty;
		}

		public string GenerateEmail()
		{
			return "test" + RandomDigits(6) + "@example.com";
		}

		public string GenerateSnils()
		{
			return AppendSnilsControl(RandomDigits(9));
		}

		/// <summary>
		/// проверяет отмеченные поля; при ошибке errorMessage перечисляет все неверные поля
		/// </summary>
		public bool ValidateParams(ref string errorMessage, bool checkOrganization, bool checkInn, bool checkKpp, bool checkOgrn, bool checkEmail, bool checkSnils)
		{
			var wrongFields = new List<string>();
			if (checkOrganization && String.IsNullOrEmpty(Organization))
				wrongFields.Add("Организация");
			int innPrefix = IsJuridicalPerson ? 9 : 10;
			if (checkInn && !(IsDigits(Inn, innPrefix + (IsJuridicalPerson ? 1 : 2)) && AppendInnControl(Inn.Substring(0, innPrefix), IsJuridicalPerson) == Inn))
				wrongFields.Add("ИНН");
			if (checkKpp && !IsDigits(Kpp, 9))
				wrongFields.Add("КПП");
			int ogrnLength = IsIpPerson ? 15 : 13;
			if (checkOgrn && !(IsDigits(Ogrn, ogrnLength) && AppendOgrnControl(Ogrn.Substring(0, ogrnLength - 1)) == Ogrn))
				wrongFields.Add(IsIpPerson ? "ОГРНИП" : "ОГРН");
			if (checkEmail && !Regex.IsMatch(Email ?? String.Empty, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
				wrongFields.Add("Email");
			if (checkSnils && !(IsDigits(Snils, 11) && AppendSnilsControl(Snils.Substring(0, 9)) == Snils))
				wrongFields.Add("СНИЛС");
			if (wrongFields.Count == 0)
				return true;
			errorMessage = "Неверно заполнены поля: " + String.Join(", ", wrongFields);
			return false;
		}

		private static string RandomDigits(int count)
		{
			string digits = random.Next(1, 10).ToString();
			while (digits.Length < count)
				digits += random.Next(10);
			return digits;
		}

		private static bool IsDigits(string value, int length)
		{
			return Regex.IsMatch(value ?? String.Empty, "^[0-9]{" + length + "}$");
		}

		/// <summary>
		/// дописывает к 9 цифрам контрольное число ИНН-10 юридического лица, к 10 цифрам оба контрольных числа ИНН-12
		/// </summary>
		private static string AppendInnControl(string digits, bool isJuridicalPerson)
		{
			digits += InnControlDigit(digits);
			return isJuridicalPerson ? digits : digits + InnControlDigit(digits);
		}

		private static int InnControlDigit(string digits)
		{
			int offset = innWeights.Length - digits.Length;
			int sum = 0;
			for (int i = 0; i < digits.Length; i++)
				sum += (digits[i] - '0') * innWeights[offset + i];
			return sum % 11 % 10;
		}

		/// <summary>
		/// контрольная цифра ОГРН: остаток от деления 12 цифр на 11, у ОГРНИП 14 цифр на 13, взятый по модулю 10
		/// </summary>
		private static string AppendOgrnControl(string digits)
		{
			return digits + Int64.Parse(digits) % (digits.Length == 12 ? 11 : 13) % 10;
		}

		/// <summary>
		/// контрольное число СНИЛС: сумма цифр с весами 9..1; меньше 100 - она сама, 100 и 101 - 00, иначе остаток от деления на 101
		/// </summary>
		private static string AppendSnilsControl(string digits)
		{
			int sum = 0;
			for (int i = 0; i < 9; i++)
				sum += (digits[i] - '0') * (9 - i);
			if (sum > 101)
				sum %= 101;
			return digits + (sum >= 100 ? 0 : sum).ToString("00");
		}
	}
}
