using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DALRONO.TORMEREX.UIPresentation.Utility;
using DevExpress.Xpf.Editors;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXLogin.View
{
    /// <summary>
    /// Interaction logic for ProfileInformation.xaml
    /// </summary>
    public partial class ProfileInformation : UserControl
    {
        public ProfileInformation()
        {
            InitializeComponent();
            this.cmbDefaultSelect();
        }
        /// <summary>
        /// Insert a default values in combobox
        /// </summary>
        public void cmbDefaultSelect() {
            // Inserts a placeholder item at index 0 in each box; these count as real items, so
            // selection checks must skip them.
            cmbSecretQuestion.Items.Insert(0,"SecretQuestion");
            cmbLanguage.Items.Insert(0, "Language");
        }
        /// <summary>
        /// The answer box is masked, so its edits are pushed to the binding source here by hand;
        /// without it the bound value would go stale.
        /// </summary>
        private void txtSecurityAnswer_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // poblem with updating binding for masked Password textboxes is known WCF issue with mask.For more information, please refer to http://www.devexpress.com/scid=q201068618341423. 
            // To resolve this problem, when editing is complete you can update the source manually using the BindingExpression.UpdateSource method.
            BindingExpression be = this.txtSecurityAnswer.GetBindingExpression(PasswordBoxEdit.EditValueProperty);
            if (be != null)
                be.UpdateSource();
        }
    }
}
