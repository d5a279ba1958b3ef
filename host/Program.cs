using System;

namespace Host
{
    /// <summary>
    /// Starts the game and reads the player's commands from standard input, one a line.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            Game game = new Game();
            Console.Write(game.Load());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                Console.Write(game.Run(line));
            }
        }
    }
}
