namespace Widerstand
{
    class Program
    {
        static void Main(string[] args)
        {
            // Resolved against the working directory, not this launcher's folder.
            string start = @".\Pointless Resistance.exe";
            // Does not wait; the launcher exits once the game starts.
            System.Diagnostics.Process.Start(start);
        }
    }
}
