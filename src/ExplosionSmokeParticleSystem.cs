#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// A particle system for the smoke clouds left by explosions.
    /// </summary>
    public class ExplosionSmokeParticleSystem : ParticleSystem
    {
        public ExplosionSmokeParticleSystem(Game1 game, int howManyEffects)
            : base(game, howManyEffects)
        {
        }

        /// <summary>
        /// Large clouds with speeds of 20 to 200 that slow down, lifetimes of 1 to 2 seconds and
        /// scales of .8 to 1.8. Ten particles per effect set the pool size.
        /// </summary>
        protected override void InitializeConstants()
        {
            textureFilename = @"Sprites\Effect\smoke"; 
            minInitialSpeed = 20;
            maxInitialSpeed = 200;
            minAcceleration = -10;
            maxAcceleration = -50;
            minLifetime = 1f;
            maxLifetime = 2f;
            minScale = .8f;
            maxScale = 1.8f;
            minNumParticles = 10;
            maxNumParticles = 10;

            minRotationSpeed = -MathHelper.PiOver4;
            maxRotationSpeed = MathHelper.PiOver4;

            spriteBlendMode = SpriteBlendMode.Additive;

            DrawOrder = AlphaBlendDrawOrder;
        }
    }
}
