namespace HeThongThongMinh
{
    /// <summary>
    /// Start of the program: runs the material price demo.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            new MaterialPriceDemo().main();
        }
    }
}
