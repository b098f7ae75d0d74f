namespace valmetra.Export.DatevFormat
{
    class Program
    {
        static void Main(string[] args)
        {
            
        }
    }

}
