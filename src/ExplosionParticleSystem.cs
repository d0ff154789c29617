#region Using directives.


using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using LethalOrigins;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// Explosion effect built on the shared particle system. Its constants are set in
    /// InitializeConstants.
    /// </summary>
    public class ExplosionParticleSystem : ParticleSystem
    {
        #region Constructor.

        public ExplosionParticleSystem(Game1 game, int howManyEffects) :
        base(game, howManyEffects)
        {
        }

        #endregion

        #region Particle system overrides.

        /// <summary>
        /// Set the member variables to specific values for this ParticleSystem.
        /// </summary>
        protected override void InitializeConstants()
        {
            textureFilename = "Sprites\\Effect\\explosion";

            minInitialSpeed = 40.0f;
            maxInitialSpeed = 500.0f;

            // Zero here because InitializeParticle below overwrites the acceleration anyway.
            minAcceleration = 00.0f;
            maxAcceleration = 00.0f;

            minLifetime = 0.5f;
            maxLifetime = 0.8f;

            minScale = 0.3f;
            maxScale = 0.8f;

            minNumParticles = 20;
            maxNumParticles = 25;

             minRotationSpeed = -MathHelper.PiOver4;
             maxRotationSpeed = MathHelper.PiOver4;

            // Additive blending is very good at creating fiery effects.
            spriteBlendMode = SpriteBlendMode.Additive;

            // A high draw order draws explosions over lower-ordered components.
            DrawOrder = AdditiveDrawOrder;
        }

        /// <summary>
        /// Override InitializeParticle so that each particle slows down
        /// to a stop over the course of its lifetime.
        /// </summary>
        protected override void InitializeParticle(Particle p, Vector2 where)
        {
            base.InitializeParticle(p, where);

            // Decelerate the particle until it stops.
            p.Acceleration = -p.Velocity / p.Lifetime;
        }

        #endregion
    }
}
