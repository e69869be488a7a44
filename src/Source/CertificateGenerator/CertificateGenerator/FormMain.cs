/*
 * Collects a certificate subject's name, organization details, e-mail, SNILS and procurement
 * roles, then generates and installs a certificate. One CertificateParams instance holds the state
 * across the form's lifetime. ReInitData keeps it and the text boxes in step, and InitCheckBoxes
 * then sets the per-field "on" and "check" boxes. Most option handlers call these two in that
 * order. On Generate, the text box values are copied into the parameters and validated. The
 * certificate is then either created as RSA or requested through WebPageCAAgent and installed.
 */
using System;
using System.Windows.Forms;
using CertificateGeneratorCore;

namespace CertificateGenerator
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// InitializeComponent must run first because every later line touches the controls.
		/// CertificateParams has to exist before ReInitData, which reads and fills it. The
		/// custom-data group starts disabled to match cbUseCustomData, which is unchecked.
		/// </summary>
		public FormMain()
		{
			InitializeComponent();
			gbCustomData.Enabled = false;
			CertificateParams = new CertificateParams();
			ReInitData();
			InitCheckBoxes();
		}

		/// <summary>
		/// Works in two modes. Without custom data, Init generates a fresh set of values and the
		/// text boxes are overwritten with them, discarding any edits. With custom data, the text
		/// boxes are the source: a missing KPP is filled in, Init receives the box contents, and
		/// the method returns early so nothing is overwritten.
		/// </summary>
		protected void ReInitData()
		{
			// As an example, with a legal entity selected but no customer option ticked,
			// IsCustomer is false, so txtKpp stays read-only even in custom mode on this first
			// pass.
			txtKpp.ReadOnly = !rbJuridicalPerson.Checked || !IsCustomer || !cbUseCustomData.Checked || !cbKppCheck.Checked;
			txtOgrn.ReadOnly =  (!rbJuridicalPerson.Checked && !rbIpPerson.Checked && !IsCustomer)
				|| !cbUseCustomData.Checked || !cbOgrnCheck.Checked;
			txtOrganization.ReadOnly = !rbJuridicalPerson.Checked && !rbIpPerson.Checked || !cbUseCustomData.Checked || !cbOrganizationCheck.Checked;
			txtSnils.ReadOnly = !cbNewFormat.Checked || !cbUseCustomData.Checked || !cbSnilsCheck.Checked;
			
			if (cbUseCustomData.Checked)
			{
				// In custom mode these override the first pass and ignore the "check" boxes. KPP
				// becomes editable for a legal entity or when any customer option is ticked. The
				// organization field follows the OGRN field.
				txtKpp.ReadOnly = (!rbJuridicalPerson.Checked && !IsCustomer) || !cbUseCustomData.Checked;
				txtOgrn.ReadOnly = (!rbJuridicalPerson.Checked && !rbIpPerson.Checked && !IsCustomer)
					|| !cbUseCustomData.Checked;
				txtOrganization.ReadOnly = txtOgrn.ReadOnly;
	
                if ((String.IsNullOrEmpty(txtOgrn.Text) && rbIpPerson.Checked) || (String.IsNullOrEmpty(txtKpp.Text) && rbJuridicalPerson.Checked))
				{
					if (!cbUseCustomData.Checked)
					{
						txtOgrn.Text = CertificateParams.GenerateOgrn(rbIpPerson.Checked);
						txtOrganization.Text = CertificateParams.GenerateOrganization(rbJuridicalPerson.Checked);
					}
				}

				// Given a legal entity, an empty KPP box and KPP checking on, a generated KPP is
				// written in before Init, so Init never receives an empty KPP in that case.
				if (String.IsNullOrEmpty(txtKpp.Text) && rbJuridicalPerson.Checked && cbKppCheck.Checked)
				{
					txtKpp.Text = CertificateParams.GenerateKpp(true);
				}

				CertificateParams.Init(txtEmail.Text, tbSurname.Text, tbGivenName.Text, 
									   txtInn.Text, txtOgrn.Text, txtKpp.Text, txtOrganization.Text, rbJuridicalPerson.Checked, rbIpPerson.Checked,
									   cbNewFormat.Checked);
				return;
			}

			// Passes IsCustomer, so ticking a customer role changes what gets generated.
			CertificateParams.Init(tbSurname.Text, tbGivenName.Text, rbJuridicalPerson.Checked, rbIpPerson.Checked, cbNewFormat.Checked, IsCustomer);
			
			txtInn.Text = CertificateParams.Inn;
			txtKpp.Text = CertificateParams.Kpp;
			txtOgrn.Text = CertificateParams.Ogrn;
			txtOrganization.Text = CertificateParams.Organization;
			txtEmail.Text = CertificateParams.Email;
			txtSnils.Text = CertificateParams.Snils;
		}

		/// <summary>
		/// Passing true disables Generate and shows a progress caption while the certificate is
		/// being produced. Passing false enables it again.
		/// </summary>
		protected void ToggleControls(bool isBlock)
		{
			if (isBlock)
			{
				btnGenerate.Enabled = false;
				btnGenerate.Text = "Идет генерация...";
			}
			else
			{
				btnGenerate.Enabled = true;
				btnGenerate.Text = "Генерация";
			}
		}

		/// <summary>
		/// Generation runs synchronously on the UI thread. Refresh and Update repaint first, so the
		/// disabled button and its caption are visible during the wait.
		/// </summary>
		void BtnGenerateClick(object sender, System.EventArgs e)
		{
			string errorMessage = null;
			try
			{
				ToggleControls(true);
				// обновляем интерфейс
				Refresh();
				Update();

				// Copies the boxes over whatever ReInitData stored, so anything typed or cleared
				// by the "on" toggles is what gets validated and issued.
				CertificateParams.Organization = txtOrganization.Text;
				CertificateParams.Ogrn = txtOgrn.Text;
				CertificateParams.Kpp = txtKpp.Text;
				CertificateParams.Inn = txtInn.Text;
				CertificateParams.Surname = tbSurname.Text;
                CertificateParams.GivenName = tbGivenName.Text;
				CertificateParams.Email = txtEmail.Text;
				CertificateParams.Snils = txtSnils.Text;
				CertificateParams.IsNewFormat = cbNewFormat.Checked;

				// проверка всех значений перед генерацией
				if (CertificateParams.ValidateParams(ref errorMessage, cbOrganizationCheck.Checked, cbInnCheck.Checked, cbKppCheck.Checked, cbOgrnCheck.Checked, cbEmailCheck.Checked, cbSnilsCheck.Checked))
				{
					// The role flags are assigned only when federal trading is ticked. Otherwise
					// they keep whatever values the same CertificateParams instance already holds.
					CertificateParams.IsUseOnFederalTrading = cbGoszakaz.Checked;
					if (cbGoszakaz.Checked)
					{
						CertificateParams.IsTradeMember = IsTradeMember;
						CertificateParams.IsParticipantOfPlacementOfOrder = cbOption1.Checked;
						CertificateParams.IsAdministratorOfOrganization = cbOption2.Checked;
						CertificateParams.IsAuthorizedExpert = cbOption3.Checked;
						CertificateParams.IsExpertWithContractRightToSign = cbOption4.Checked;
						CertificateParams.IsAdministratorCustomer = cbOption5.Checked;
						CertificateParams.IsAdministratorAuthorizedBody = cbOption51.Checked;
						CertificateParams.IsAdministratorAuthorizedInstitution = cbOption52.Checked;
						CertificateParams.IsAdministratorSpecializedOrganization = cbOption53.Checked;
						CertificateParams.IsAdministratorOrganizationWithCustomerRights = cbOption54.Checked;
						CertificateParams.IsAuthorizedExpertCustomer = cbOption6.Checked;
						CertificateParams.IsAuthorizedExpertAuthorizedBody = cbOption61.Checked;
						CertificateParams.IsAuthorizedExpertAuthorizedInstitution = cbOption62.Checked;
						CertificateParams.IsAuthorizedExpertSpecializedOrganization = cbOption63.Checked;
						CertificateParams.IsAuthorizedExpertOrganizationWithCustomerRight = cbOption64.Checked;
						CertificateParams.IsOfficialWithContractSignRightCustomer = cbOption7.Checked;
						CertificateParams.IsOfficialWithContractSignRightAuthorizedBody = cbOption71.Checked;
						CertificateParams.IsOfficialWithContractSignRightAuthorizedInstitution = cbOption72.Checked;
						CertificateParams.IsOfficialWithContractSignRightOrganizationWithCustomerRight = cbOption74.Checked;
						CertificateParams.IsExpertCustomer = cbOption8.Checked;
						CertificateParams.IsExpertAuthorizedBody = cbOption81.Checked;
						CertificateParams.IsExpertAuthorizedInstitution = cbOption82.Checked;
						CertificateParams.IsExpertOrganizationWithCustomerRight = cbOption84.Checked;
						CertificateParams.IsOfficialWithContractCopySignRightOrganizationWithCustomerRight = cbOption94.Checked;
					}
					// In the non-RSA path, the root certificate is installed first if requested.
					// CreateDN builds the subject from the parameters and the request is sent to
					// the agent. The returned bytes are Base64-encoded before InstallCertificate
					// receives them.
					if (cbRSA.Checked)
					{
						CertificateRequestHelper.CreateRSACertificate(CertificateParams);
					}
					else
					{
						var agent = new WebPageCAAgent();
						if (cbInstallRootCertificate.Checked)
							agent.InstallRootCert();
						var request = CertificateRequestHelper.CreateRequestVista(CertificateRequestHelper.CreateDN(CertificateParams), CertificateParams);
						var certificate = agent.RequestCertificate(request);
						CertificateRequestHelper.InstallCertificate(Convert.ToBase64String(certificate));
					}
					MessageBox.Show(this, "Генерация успешно завершена.");
				}
				else
				{
					MessageBox.Show(this, errorMessage, "Ошибка");
					ToggleControls(false);
				}
			}
			catch(Exception ex)
			{
				// Shows the exception message plus the inner exception's message when there is
				// one. The finally block re-enables the button whether generation succeeded,
				// failed validation or threw.
				MessageBox.Show(this, string.Format("Произошла ошибка:\n{0}\n{1}",ex.Message, ex.InnerException != null ? ex.InnerException.Message : ""));
			}
			finally
			{
				ToggleControls(false);
			}
		}

		void btnHelp_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show(this, string.Format("Вся необходимая информация - тут {0}\n", "http://wiki.example:8090/pages/viewpage.action?pageId=17565542"));
		}

		/// <summary>
		/// Enables or disables the editable value group, then recomputes the values and field
		/// toggles for the new mode.
		/// </summary>
		void cbUseCustomData_CheckedChanged(object sender, System.EventArgs e)
		{
			gbCustomData.Enabled = cbUseCustomData.Checked;
			ReInitData();
			InitCheckBoxes();
		}

		void cbJuridicalPerson_CheckedChanged(object sender, System.EventArgs e)
		{
			ReInitData();
			InitCheckBoxes();
		}

		/// <summary>
		/// One chained assignment enables the four participant boxes and all five role groups
		/// together when federal trading is ticked.
		/// </summary>
		void cbGoszakaz_CheckedChanged(object sender, System.EventArgs e)
		{
			cbOption1.Enabled = cbOption2.Enabled = cbOption3.Enabled = cbOption4.Enabled = gbCustomer.Enabled = 
				gbAuthorizedBody.Enabled = gbAuthorizedInstitution.Enabled = gbSpecializedOrganization.Enabled =
				gbOrganizationWithCustomerRights.Enabled = cbGoszakaz.Checked;
		}

		/// <summary>
		/// Turning a field off clears its text and unticks its "check" box, so the empty value is
		/// not validated. Turning it on ticks checking again but leaves the text empty. The KPP,
		/// INN and OGRN handlers below follow the same pattern.
		/// </summary>
		void cbOrganizationOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtOrganization.ReadOnly = !cbOrganizationOn.Checked;
			cbOrganizationCheck.Enabled = cbOrganizationOn.Checked;
			if (!cbOrganizationOn.Checked)
			{
				txtOrganization.Text = String.Empty;
				cbOrganizationCheck.Checked = false;
			}
			else cbOrganizationCheck.Checked = true;
		}

		void cbInnOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtInn.ReadOnly = !cbInnOn.Checked;
			cbInnCheck.Enabled = cbInnOn.Checked;
			if (!cbInnOn.Checked)
			{
				txtInn.Text = String.Empty;
				cbInnCheck.Checked = false;
			}
			else cbInnCheck.Checked = true;
		}

		void cbKppOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtKpp.ReadOnly = !cbKppOn.Checked;
			cbKppCheck.Enabled = cbKppOn.Checked;
			if (!cbKppOn.Checked)
			{
				txtKpp.Text = String.Empty;
				cbKppCheck.Checked = false;
			}
			else cbKppCheck.Checked = true;
		}

		void cbOgrnOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtOgrn.ReadOnly = !cbOgrnOn.Checked;
			cbOgrnCheck.Enabled = cbOgrnOn.Checked;
			if (!cbOgrnOn.Checked)
			{
				txtOgrn.Text = String.Empty;
				cbOgrnCheck.Checked = false;
			}
			else cbOgrnCheck.Checked = true;
		}

		/// <summary>
		/// Changing Checked here fires the matching *_CheckedChanged handlers whenever the value
		/// actually changes. For example, switching to a natural person unticks cbOgrnOn, which
		/// clears txtOgrn. Ticking cbEmailOn generates a new e-mail. The SNILS toggles simply
		/// follow the new-format box.
		/// </summary>
		private void InitCheckBoxes()
		{
			cbSnilsOn.Enabled = cbSnilsOn.Checked = cbSnilsCheck.Enabled = cbSnilsCheck.Checked = cbNewFormat.Checked;
			// A natural person keeps only INN and e-mail. Organization, OGRN and KPP are switched
			// off, and the organization and KPP toggles are disabled.
			if (rbFizPerson.Checked)
			{
				cbInnCheck.Checked = true;
				cbInnOn.Checked = true;
				cbEmailCheck.Checked = true;
				cbEmailOn.Checked = true;
				cbOrganizationCheck.Checked = false;
				cbOrganizationOn.Checked = false;
				cbOgrnOn.Checked = false;
				cbOgrnCheck.Checked = false;
				cbKppCheck.Checked = false;
				cbKppOn.Checked = false;
				cbKppOn.Enabled = false;
				cbKppCheck.Enabled = false;
				cbKppOn.Enabled = false;
				cbKppCheck.Enabled = false;
				cbOrganizationOn.Enabled = false;
				cbOrganizationCheck.Enabled = false;
				cbInnOn.Enabled = true;
				cbInnCheck.Enabled = true;
			}
			else
			{
				cbOrganizationCheck.Checked = true;
				cbOrganizationOn.Checked = true;
				cbInnCheck.Checked = true;
				cbInnOn.Checked = true;
				cbEmailCheck.Checked = true;
				cbEmailOn.Checked = true;
				cbOgrnOn.Checked = true;
				cbOgrnCheck.Checked = true;
				cbKppOn.Enabled = true;
				cbKppCheck.Enabled = true;
				cbKppOn.Enabled = true;
				cbKppCheck.Enabled = true;
				cbOrganizationOn.Enabled = true;
				cbOrganizationCheck.Enabled = true;
				cbInnOn.Enabled = true;
				cbInnCheck.Enabled = true;
				// An individual entrepreneur keeps organization, INN, e-mail and OGRN, but KPP is
				// unticked and disabled. Only a legal entity gets KPP.
				if (rbJuridicalPerson.Checked)
				{
					cbKppCheck.Checked = true;
					cbKppOn.Checked = true;
					cbKppCheck.Enabled = true;
					cbKppOn.Enabled = true;
				}
				else
				{
					cbKppCheck.Checked = false;
					cbKppOn.Checked = false;
					cbKppCheck.Enabled = false;
					cbKppOn.Enabled = false;
				}
			}
		}

		void cbRSA_CheckedChanged(object sender, EventArgs e)
		{
        }

		/// <summary>
		/// Re-enabling e-mail produces a new generated address rather than restoring the earlier
		/// one. SNILS below behaves the same way.
		/// </summary>
		void cbEmailOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtEmail.ReadOnly = !cbEmailOn.Checked;
			cbEmailCheck.Enabled = cbEmailOn.Checked;
			if (!cbEmailOn.Checked)
			{
				txtEmail.Text = String.Empty;
				cbEmailCheck.Checked = false;
			}
			else
			{
				txtEmail.Text = CertificateParams.GenerateEmail();
				cbEmailCheck.Checked = true;
			}
		}

		void cbSnilsOn_CheckedChanged(object sender, System.EventArgs e)
		{
			txtSnils.ReadOnly = !cbSnilsOn.Checked;
			cbSnilsCheck.Enabled = cbSnilsOn.Checked;
			if (!cbSnilsOn.Checked)
			{
				txtSnils.Text = String.Empty;
				cbSnilsCheck.Checked = false;
			}
			else
			{
				txtSnils.Text = CertificateParams.GenerateSnils();
				cbSnilsCheck.Checked = true;
			}
		}

		/// <summary>
		/// The new format decides whether SNILS is read-only and whether its toggles are active, so
		/// both steps are rerun.
		/// </summary>
		void cbNewFormat_CheckedChanged(object sender, System.EventArgs e)
		{
			ReInitData();
			InitCheckBoxes();
		}

		/// <summary>
		/// проверяет выбраны ли какие-либо checkbox заказчика
		/// </summary>
		private bool IsCustomer
		{
			// True if any of these 14 boxes is ticked. They cover the customer, authorized body,
			// authorized institution and specialized organization groups. The boxes in the
			// organization-with-customer-rights group are not included here, and they are not
			// wired to customerOption_CheckedChanged.
			get { return (cbOption5.Checked || cbOption51.Checked || cbOption52.Checked || cbOption53.Checked ||
					  cbOption6.Checked || cbOption61.Checked || cbOption62.Checked || cbOption63.Checked ||
					  cbOption7.Checked || cbOption71.Checked || cbOption72.Checked ||
					  cbOption8.Checked || cbOption81.Checked || cbOption82.Checked); }
		}

		/// <summary>
		/// проверяет выбраны ли какие-либо checkbox участника закупок
		/// </summary>
		private bool IsTradeMember
		{
			// True if any of the four participant role boxes is ticked. It is read only when
			// federal trading is on.
			get { return cbOption1.Checked || cbOption2.Checked || cbOption3.Checked || cbOption4.Checked; }
		}

		/// <summary>
		/// переинициализирует данные и чекбоксы при изменении полномочий заказчика
		/// </summary>
		private void customerOption_CheckedChanged(object sender, EventArgs e)
		{
			// Ticking or unticking a customer role changes IsCustomer, which affects whether KPP
			// and OGRN are editable and what Init generates.
			ReInitData();
			InitCheckBoxes();
        }
	}
}
