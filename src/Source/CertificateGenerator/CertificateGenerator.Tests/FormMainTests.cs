/*
 * Drives the main form through each owner type and the new-format switch. After each change it
 * checks that the form refilled its text boxes with values of the right length, and that they pass
 * ValidateParams with the checks that type needs. The email switch is expected to clear the
 * address when turned off and give a valid one again when turned back on.
 */
using System.Linq;
using System.Windows.Forms;
using CertificateGeneratorCore;
using Xunit;

namespace CertificateGenerator.Tests
{
	public class FormMainTests
	{
		[Fact]
		public void PersonTypeAndFormatRefillFieldsWithValidValues()
		{
			using (var form = new FormMain())
			{
				T Find<T>(string name) where T : Control
				{
					// The search includes nested controls, and Single fails the test if the name
					// is missing or repeated.
					return (T)form.Controls.Find(name, true).Single();
				}
				void AssertFields(bool isJuridicalPerson, bool isIpPerson, bool isNewFormat)
				{
					string inn = Find<TextBox>("txtInn").Text, ogrn = Find<TextBox>("txtOgrn").Text, kpp = Find<TextBox>("txtKpp").Text;
					string organization = Find<TextBox>("txtOrganization").Text, email = Find<TextBox>("txtEmail").Text, snils = Find<TextBox>("txtSnils").Text;
					Assert.Equal(isJuridicalPerson ? 10 : 12, inn.Length);
					Assert.Equal(isJuridicalPerson ? 13 : isIpPerson ? 15 : 0, ogrn.Length);
					Assert.Equal(isJuridicalPerson ? 9 : 0, kpp.Length);
					Assert.Equal(isJuridicalPerson || isIpPerson, organization.Length > 0);
					Assert.Equal(isNewFormat ? 11 : 0, snils.Length);
					var certificateParams = new CertificateParams();
					certificateParams.Init(email, "Иванов", "Иван", inn, ogrn, kpp, organization, isJuridicalPerson, isIpPerson, isNewFormat);
					certificateParams.Snils = snils;
					string errorMessage = null;
					// The error text is passed as the assertion message, so a failure names the
					// wrong fields.
					Assert.True(certificateParams.ValidateParams(ref errorMessage, isJuridicalPerson || isIpPerson, true, isJuridicalPerson, isJuridicalPerson || isIpPerson, true, isNewFormat), errorMessage);
				}

				// The fresh form is expected to start as a company in the old format.
				AssertFields(true, false, false);
				Find<RadioButton>("rbIpPerson").Checked = true;
				AssertFields(false, true, false);
				Find<RadioButton>("rbFizPerson").Checked = true;
				AssertFields(false, false, false);
				Find<CheckBox>("cbNewFormat").Checked = true;
				AssertFields(false, false, true);
				Find<RadioButton>("rbJuridicalPerson").Checked = true;
				AssertFields(true, false, true);

				Find<CheckBox>("cbUseCustomData").Checked = true;
				Find<CheckBox>("cbEmailOn").Checked = false;
				// Turning email off is expected to empty the field and uncheck its validation box.
				Assert.Equal("", Find<TextBox>("txtEmail").Text);
				Assert.False(Find<CheckBox>("cbEmailCheck").Checked);
				Find<CheckBox>("cbEmailOn").Checked = true;
				AssertFields(true, false, true);
			}
		}
	}
}
