namespace Classes
{
    public class Mark
    {
    }
}
