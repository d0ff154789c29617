/*
 * Configures the shared particle pool for small dark smoke puffs. ParticleSystem.Initialize calls
 * InitializeConstants below, then sizes its pool from howManyEffects and maxNumParticles.
 * LoadContent then loads textureFilename.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// A particle system for small smoke bursts.
    /// </summary>
    public class BlackSmokeParticleSystem : ParticleSystem
    {
        public BlackSmokeParticleSystem(Game1 game, int howManyEffects)
            : base(game, howManyEffects)
        {
        }

        protected override void InitializeConstants()
        {
            textureFilename = @"Sprites\Effect\reac4"; 
            minInitialSpeed = 5;
            maxInitialSpeed = 10;
            minAcceleration = 10;
            maxAcceleration = 20;
            // Each puff lives only 0.2 to 0.5 seconds, and the base Draw fades its alpha as
            // 4t(1-t), peaking at half its life.
            minLifetime = .2f;
            maxLifetime = .5f;
            minScale = .1f;
            maxScale = .7f;
            // A fixed count of 7 per burst makes the pool howManyEffects * 7 particles; for
            // example, 10 effects give 70.
            minNumParticles = 7;
            maxNumParticles = 7;

            minRotationSpeed = -MathHelper.PiOver4;
            maxRotationSpeed = MathHelper.PiOver4;

            spriteBlendMode = SpriteBlendMode.AlphaBlend;

            DrawOrder = AlphaBlendDrawOrder;
        }
    }
}
