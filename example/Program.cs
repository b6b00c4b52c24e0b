// Starts the example host: the names on the command line are the scripts to put in the scene
// (SCRIPT or SCRIPT@OBJECT); the commands come one a line on standard input.
using System;

public static class Program
{
    public static void Main(string[] args)
    {
        Host host = new Host();
        foreach (string spec in args)
        {
            string error = host.Add(spec);
            if (error != null)
            {
                Console.WriteLine("error: " + error);
            }
        }
        host.Begin();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected)
            {
                Console.WriteLine("> " + line);
            }
            host.Run(line);
        }
    }
}
