/*
 * Starts the game with an empty script and watches Game1's statics from each frame's callback. The
 * first test checks the path from loading through the logo to "press start" and the content loaded
 * on the way. The second loads every level and challenge in turn by setting the statics the ship
 * choice sets.
 */
using System.Collections.Generic;
using LethalOrigins;
using Xunit;

namespace LethalOrigins.Tests
{
    public class ContentTests
    {
        [Fact]
        public void TheMenuLoadsAndTheLogoFadesToPressStart()
        {
            GameRun.Reset();
            var states = new List<int>();
            string cueAtLogo = null;
            int pressStartAt = 0;
            GameRun.Play("", c =>
            {
                // Only changes of gamestate are recorded, so states is the order of states passed
                // through, and the music is read on the one frame state 0 begins.
                if (states.Count == 0 || states[^1] != Game1.gamestate)
                {
                    states.Add(Game1.gamestate);
                    if (Game1.gamestate == 0)
                        cueAtLogo = Game1.musique.Name;
                }
                if (Game1.gamestate == 1)
                {
                    pressStartAt = c.Frame;
                    c.Game.Exit();
                }
            }, 1000);

            Assert.Equal(new[] { 40, 0, 1 }, states);
            Assert.Equal("lethalointro1", cueAtLogo);
            Assert.NotNull(Game1.font9);
            Assert.NotNull(Game1.tempo_anim2[31]);
            Assert.NotNull(Game1.explo2[30]);
            Assert.NotNull(Game1.alien11);
            // The logo rises for 127 frames, holds 250 and falls for 125 before "press start".
            Assert.InRange(pressStartAt, 500, 520);
            Assert.True(Game1.fadelogo < 5);
        }

        [Fact]
        public void EveryLevelAndChallengeLoadsItsContent()
        {
            GameRun.Reset();
            var levels = new Queue<int>(new[] { 1, 2, 3, 4, 5, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34 });
            var loaded = new List<int>();
            GameRun.Play("", c =>
            {
                if (Game1.gamestate == 10)
                    loaded.Add(Game1.level);
                if (Game1.gamestate == 0 || Game1.gamestate == 10)
                {
                    if (levels.Count == 0)
                    {
                        c.Game.Exit();
                        return;
                    }
                    Game1.level = levels.Dequeue();
                    // Ship is 1 plus the remaining count mod 2 after each dequeue: 19 left gives
                    // ship 2 and 18 gives ship 1, so both ships load; the next load starts on the
                    // first frame of state 10, right after the one before is counted.
                    Game1.ship = 1 + levels.Count % 2;
                    Game1.etat_loading = 0;
                    Game1.gamestate = 42;
                }
            }, 400);

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34 }, loaded);
        }
    }
}
