namespace ConsoleApplication1
{
    // SKELETON: to be written
    public class SetClass : BaseNormalForm
    {
    }
}
