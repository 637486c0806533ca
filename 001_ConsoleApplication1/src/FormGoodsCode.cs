namespace ConsoleApplication1
{
    // SKELETON: to be written (issue 4)
    public class FormGoodsCode : AlSkin.AlForm.AlBaseForm
    {
        public FormGoodsCode(string code)
        {
        }
    }
}
