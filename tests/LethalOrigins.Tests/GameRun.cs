using LethalOrigins;

namespace LethalOrigins.Tests
{
    /// <summary>
    /// Games made by the tests. MonoGame runs one game at a time and a disposed one leaves SDL
    /// unusable, so no game is disposed.
    /// </summary>
    static class GameRun
    {
        static Game1 idle;

        /// <summary>A game that has run one frame, for parts that only need their owner and its device.</summary>
        public static Game1 Idle
        {
            get
            {
                if (idle == null)
                {
                    idle = new Game1();
                    idle.RunOneFrame();
                }
                return idle;
            }
        }
    }
}
