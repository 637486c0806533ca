namespace ConsoleApplication1
{
    // SKELETON: to be written
    public class GH_Brand : BaseNormalForm
    {
    }
}
