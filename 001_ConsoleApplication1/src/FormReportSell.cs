namespace ConsoleApplication1
{
    // SKELETON: to be written
    public class FormReportSell : BaseNormalForm
    {
    }
}
