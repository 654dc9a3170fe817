namespace Widerstand
{
    class Program
    {
        static void Main(string[] args)
        {
            // Resolved against the working directory, not this launcher's folder.
            // Does not wait; the launcher exits once the program starts.
            System.Diagnostics.Process.Start(@".\Pointless Resistance.exe");
        }
    }
}
