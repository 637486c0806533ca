namespace ConsoleApplication1
{
    // SKELETON: to be written (issue 3)
    public class Logon : AlSkin.AlForm.AlBaseForm
    {
    }
}
