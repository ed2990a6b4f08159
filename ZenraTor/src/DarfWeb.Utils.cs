namespace ZenraTor
{
    public partial class SicalcWeb
    {
    }
}
