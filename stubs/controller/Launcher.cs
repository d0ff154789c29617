// Launcher for the controller stand-in: runs the real game, as Program.Main does, with the
// virtual controller playing the script named on the command line.
using System.IO;
using LethalOrigins;

namespace LethalOrigins.Stubs
{
    static class Launcher
    {
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                game.Components.Add(new VirtualController(game, File.ReadAllText(args[0])));
                game.Run();
            }
        }
    }
}
