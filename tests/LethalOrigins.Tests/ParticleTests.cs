using System;
using LethalOrigins;
using Microsoft.Xna.Framework;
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
            Assert.Equal(2 * 25, pool);

            system.AddParticles(100, 100);
            Assert.Equal(pool - 6, system.FreeParticleCount);

            // Half a second in, the shortest lifetime (.5 s) may have run out, not the longest.
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(0.4)));
            Assert.Equal(pool - 6, system.FreeParticleCount);
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1)));
            Assert.Equal(pool, system.FreeParticleCount);
            system.Update(new GameTime(TimeSpan.Zero, TimeSpan.FromSeconds(1)));
            Assert.Equal(pool, system.FreeParticleCount);
        }
    }
}
