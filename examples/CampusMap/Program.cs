using System;

// The example host: builds the scene, then reads one command a line and prints what the screen now shows.
public class Program
{
    public static void Main()
    {
        Scene scene = new Scene();
        string line;
        // The loop ends at end of input, when ReadLine gives null.
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(scene.Run(line));
        }
    }
}
