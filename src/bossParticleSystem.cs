/*
 * Configures the shared particle pool for the boss's larger dark smoke bursts, using the same base
 * sequence: InitializeConstants feeds Initialize, which sizes the pool, and LoadContent, which
 * loads the texture.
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
    /// A particle system for the dark smoke bursts of the boss.
    /// </summary>
    public class bossParticleSystem : ParticleSystem
    {
        public bossParticleSystem(Game1 game, int howManyEffects)
            : base(game, howManyEffects)
        {
        }

        protected override void InitializeConstants()
        {
            textureFilename = @"Sprites\Effect\smokeblack2"; 
            minInitialSpeed = 50;
            maxInitialSpeed = 180;
            // Both acceleration bounds are negative, so each particle accelerates against its
            // random launch direction and slows after the outward burst.
            minAcceleration = -10;
            maxAcceleration = -1050;
            minLifetime = .1f;
            maxLifetime = .7f;
            minScale = .1f;
            // Scale can reach 2.5, and the base Draw starts each particle at 75% of its scale and
            // grows it to 100% as it ages.
            maxScale = 2.5f;
            minNumParticles = 7;
            maxNumParticles = 7;

            minRotationSpeed = -MathHelper.PiOver4;
            maxRotationSpeed = MathHelper.PiOver4;

            spriteBlendMode = SpriteBlendMode.AlphaBlend;

            DrawOrder = AlphaBlendDrawOrder;
        }
    }
}
