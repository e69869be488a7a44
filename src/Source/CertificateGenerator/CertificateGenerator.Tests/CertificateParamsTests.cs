/*
 * IsValid fills CertificateParams through the user-input Init. It enables only the INN, OGRN and
 * SNILS checks whose argument is not null, so each case tests one identifier against the owner
 * type that the two flags give. The last test enables several checks at once to see how the
 * failures are joined into one message.
 */
using CertificateGeneratorCore;
using Xunit;

namespace CertificateGenerator.Tests
{
	public class CertificateParamsTests
	{
		private static bool IsValid(string inn, string ogrn, string snils, bool isJuridicalPerson, bool isIpPerson)
		{
			var certificateParams = new CertificateParams();
			certificateParams.Init("a@b.ru", "Иванов", "Иван", inn, ogrn, "", "", isJuridicalPerson, isIpPerson, true);
			certificateParams.Snils = snils;
			string errorMessage = null;
			return certificateParams.ValidateParams(ref errorMessage, false, inn != null, false, ogrn != null, false, snils != null);
		}

		[Fact]
		public void InnControlDigits()
		{
			// Digits 770708389 with weights 2,4,10,3,5,9,4,6,8 sum to 267, and 267 % 11 = 3, which
			// is the tenth digit.
			Assert.True(IsValid("7707083893", null, null, true, false));
			Assert.False(IsValid("1234567890", null, null, true, false));
			Assert.True(IsValid("500100732259", null, null, false, true));
			// With neither flag set the owner is an individual with a 12-digit INN; here the first
			// control digit is wrong, and on the next line the second.
			Assert.False(IsValid("500100732269", null, null, false, false));
			Assert.False(IsValid("500100732258", null, null, false, false));
			Assert.False(IsValid("7707083893", null, null, false, false));
			Assert.False(IsValid("77070838a3", null, null, true, false));
		}

		[Fact]
		public void OgrnAndOgrnipControlDigits()
		{
			// 102770013219 % 11 = 5, which is the last digit.
			Assert.True(IsValid(null, "1027700132195", null, true, false));
			Assert.False(IsValid(null, "1027700132196", null, true, false));
			Assert.True(IsValid(null, "304500116000157", null, false, true));
			Assert.False(IsValid(null, "304500116000158", null, false, true));
			Assert.False(IsValid(null, "1027700132195", null, false, true));
		}

		[Fact]
		public void SnilsCheckNumber()
		{
			Assert.True(IsValid(null, null, "11223344595", false, false));
			Assert.False(IsValid(null, null, "11223344596", false, false));
			// сумма 100 и 101 - контрольное число 00; сумма 150 - остаток 49; сумма 201 - остаток 100, то есть 00
			Assert.True(IsValid(null, null, "10035635500", false, false));
			Assert.True(IsValid(null, null, "10007919000", false, false));
			Assert.True(IsValid(null, null, "10095819949", false, false));
			Assert.True(IsValid(null, null, "10689744900", false, false));
			Assert.False(IsValid(null, null, "1009581994", false, false));
		}

		[Fact]
		public void ValidateParamsNamesEveryWrongCheckedField()
		{
			var certificateParams = new CertificateParams();
			// Every value is wrong for a company: for instance INN 123456789 needs control digit
			// 4, not 0.
			certificateParams.Init("нет-почты", "Иванов", "Иван", "1234567890", "123", "12345", "", true, false, true);
			certificateParams.Snils = "123";
			string errorMessage = null;
			Assert.False(certificateParams.ValidateParams(ref errorMessage, true, true, true, true, true, true));
			Assert.Equal("Неверно заполнены поля: Организация, ИНН, КПП, ОГРН, Email, СНИЛС", errorMessage);

			errorMessage = null;
			Assert.False(certificateParams.ValidateParams(ref errorMessage, false, false, false, false, true, false));
			Assert.Equal("Неверно заполнены поля: Email", errorMessage);
			// errorMessage is only assigned on failure, so here it keeps the text from the
			// previous call.
			Assert.True(certificateParams.ValidateParams(ref errorMessage, false, false, false, false, false, false));
		}
	}
}
