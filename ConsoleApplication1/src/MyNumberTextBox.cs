using System.Windows.Forms;

namespace ConsoleApplication1
{
    /// <summary>
    /// 数字输入框：只接受小数
    /// </summary>
    public class MyNumberTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Digits, one decimal point and control keys such as Backspace pass.
            e.Handled = !(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || (e.KeyChar == '.' && !this.Text.Contains(".")));
            base.OnKeyPress(e);
        }
    }
}
