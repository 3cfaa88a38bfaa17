/*
 * A user control whose constructor loads its content from the paired XAML markup.
 */
namespace Decisions.Repository.SL.Controls {
    
    
    public partial class CredentialsControl : System.Windows.Controls.UserControl {
        
        public CredentialsControl() {
            // Child elements named in XAML exist only after this call.
            InitializeComponent();
        }
    }
}
