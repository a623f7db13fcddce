using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Xpf.Editors;

namespace DALRONO.TORMEREX.UIPresentation.UserControls.TORMEREXLogin.View
{
    /// <summary>
    /// Interaction logic for ForgotPassword.xaml
    /// </summary>
    public partial class ForgotPassword : UserControl
    {
        /// <summary>
        /// The three steps share one grid cell; the view model shows one at a time, starting on the
        /// e-mail step.
        /// </summary>
        public ForgotPassword()
        {
            InitializeComponent();
        }
        /// <summary>
        /// PasswordBoxEdit does not push edits to its binding source on its own, so each change is
        /// written back by hand to keep the bound value current.
        /// </summary>
        private void txtNewPassword_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // poblem with updating binding for masked Password textboxes is known WCF issue with mask.For more information, please refer to http://www.devexpress.com/scid=q201068618341423. 
            // To resolve this problem, when editing is complete you can update the source manually using the BindingExpression.UpdateSource method.
            BindingExpression be = this.txtNewPassword.GetBindingExpression(PasswordBoxEdit.EditValueProperty);
            // With no binding on EditValue there is nothing to update, so the change stays in the
            // control only.
            if (be != null)
                be.UpdateSource();
        }

        /// <summary>
        /// Same manual source update as the new password box, so the two bound values can be
        /// compared while typing.
        /// </summary>
        private void txtConfirmPassword_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            BindingExpression be = this.txtConfirmPassword.GetBindingExpression(PasswordBoxEdit.EditValueProperty);
            if (be != null)
                be.UpdateSource();
        }
    }
}
