using System.Windows.Forms;

namespace ConsoleApplication1
{
    // SKELETON: to be written (issue 5)
    public class FormStaff : AlSkin.AlForm.AlBaseForm
    {
        public event ComboboxHeandler cellclick;
    }
}
