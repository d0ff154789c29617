/*
 * Checks particle pools and blend states on systems built for the one idle game, without playing.
 * An explosion's particles return to the free pool once each after they expire, and the two dark
 * smoke systems leave the device alpha blended after drawing.
 */
using System;
using LethalOrigins;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

namespace LethalOrigins.Tests
{
    public class ParticleTests
    {
        [Fact]
        public void AnExpiredParticleGoesBackToItsPoolOnce()
        {
            var system = new ExplosionParticleSystem(GameRun.Idle, 2);
            system.Initialize();
            int pool = system.FreeParticleCount;
            // Two effects of up to 25 particles each give a pool of 50.
            Assert.Equal(2 * 25, pool);

            // An explosion bursts into 20 to 25 particles.
            system.AddParticles(100, 100);
            int burst = pool - system.FreeParticleCount;
            Assert.InRange(burst, 20, 25);

            // Half a second in, the shortest lifetime (.5 s) may have run out, not the longest.
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.4)));
            Assert.Equal(pool - burst, system.FreeParticleCount);
            // After 1.4 s every particle has expired and all are free; another second must leave
            // the count at the pool size, so none is returned twice.
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1)));
            Assert.Equal(pool, system.FreeParticleCount);
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1)));
            Assert.Equal(pool, system.FreeParticleCount);
        }

        [Fact]
        public void DarkSmokeIsDrawnAlphaBlended()
        {
            Game1 game = GameRun.Idle;
            int gamestate = Game1.gamestate;
            // Draw runs with gamestate 10, the play state, and the old value is put back at the
            // end for later tests on the idle game.
            Game1.gamestate = 10;
            foreach (ParticleSystem system in new ParticleSystem[] { new BlackSmokeParticleSystem(game, 1), new bossParticleSystem(game, 1) })
            {
                system.Initialize();
                system.AddParticles(100, 100);
                system.Draw(new GameTime());
                Assert.Same(BlendState.AlphaBlend, game.GraphicsDevice.BlendState);
            }
            Game1.gamestate = gamestate;
        }
    }
}
