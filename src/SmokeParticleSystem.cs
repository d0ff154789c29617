#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// A particle system for the small smoke puffs of missiles and burning buildings.
    /// </summary>
    public class SmokeParticleSystem : ParticleSystem
    {
        public SmokeParticleSystem(Game1 game, int howManyEffects)
            : base(game, howManyEffects)
        {
        }

        /// <summary>
        /// Small puffs that drift up to 40 and slow down, with lifetimes of .3 to .8 seconds and
        /// scales of .2 to .6. Seven particles per effect set the pool size.
        /// </summary>
        protected override void InitializeConstants()
        {
            textureFilename = @"Sprites\Effect\smoke"; 
            minInitialSpeed = 10;
            maxInitialSpeed = 40;
            minAcceleration = -5;
            maxAcceleration = -15;
            minLifetime = .3f;
            maxLifetime = .8f;
            minScale = .2f;
            maxScale = .6f;
            minNumParticles = 7;
            maxNumParticles = 7;

            minRotationSpeed = -MathHelper.PiOver4;
            maxRotationSpeed = MathHelper.PiOver4;

            spriteBlendMode = SpriteBlendMode.Additive;

            DrawOrder = AlphaBlendDrawOrder;
        }
    }
}
