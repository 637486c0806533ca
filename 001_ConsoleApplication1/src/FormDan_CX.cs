namespace ConsoleApplication1
{
    // SKELETON: to be written
    public class FormDan_CX : BaseNormalForm
    {
    }
}
