using System.Windows.Forms;

namespace ConsoleApplication1
{
    // SKELETON: to be written (issue 5)
    public class FormSupply : AlSkin.AlForm.AlBaseForm
    {
        public event ComboboxHeandler celldbclick;
    }
}
