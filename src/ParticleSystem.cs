#region Using Statements
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// A set of particles (essentially moving images) that can be drawn
    /// into the Game1 world.
    /// </summary>
    public abstract class ParticleSystem : DrawableGameComponent
    {
        /// <summary>
        /// Lower values draw earlier among drawable components.
        /// </summary>
        public const int AlphaBlendDrawOrder = 100;
        public const int AdditiveDrawOrder = 200;
        Game1 game;

        Texture2D texture;
        Vector2 origin;
        int howManyEffects;

        /// <summary>
        /// Fixed pool. Every particle is either active or waiting in freeParticles, so nothing is
        /// allocated after Initialize.
        /// </summary>
        Particle[] particles;
        Queue<Particle> freeParticles;

        public int FreeParticleCount
        {
            get { return freeParticles.Count; }
        }

        protected int minNumParticles;
        protected int maxNumParticles;

        protected string textureFilename;

        protected float minInitialSpeed;
        protected float maxInitialSpeed;
        protected float minAcceleration;
        protected float maxAcceleration;
        protected float minRotationSpeed;
        protected float maxRotationSpeed;
        protected float minLifetime;
        protected float maxLifetime;
        protected float minScale;
        protected float maxScale;

        protected SpriteBlendMode spriteBlendMode;

        /// <summary>
        /// howManyEffects is the number of simultaneous bursts the pool is sized for.
        /// </summary>
        protected ParticleSystem(Game1 game, int howManyEffects)
            : base(game)
        {
            this.game = game;
            
            this.howManyEffects = howManyEffects;
        }

        ///Set constant fields for each different particle system type
        protected abstract void InitializeConstants();

        /// <summary>
        /// Initializes constants and sets up particle array.
        /// </summary>
        public override void Initialize()
        {
            // Must run first, because maxNumParticles and howManyEffects size the pool below. For
            // example, 5 effects of 7 particles give 35.
            InitializeConstants();

            // Calculate the maximum number of particles we could have going at once.
            particles = new Particle[howManyEffects * maxNumParticles];

            // And fill the particle queue with these (currently empty) particle objects.
            freeParticles = new Queue<Particle>(howManyEffects * maxNumParticles);
            for (int i = 0; i < particles.Length; i++)
            {
                particles[i] = new Particle();
                freeParticles.Enqueue(particles[i]);
            }

            base.Initialize();
        }

        /// <summary>
        /// Sets up the texture that each particle will use.
        /// </summary>
        protected override void LoadContent()
        {
            if (String.IsNullOrEmpty(textureFilename))
            {
                string errorMessage = "textureFilename wasn't set properly, " +
                "so the particle system doesn't know what texture to load. " +
                "Make sure your particle system's InitializeConstants function " +
                "properly sets textureFilename.";
                throw new InvalidOperationException(errorMessage);
            }

            texture = game.Content.Load<Texture2D>(textureFilename);
            // Integer division puts the pivot at the centre, so rotation and scaling happen around
            // the middle. A 33 px texture gives 16.
            origin.X = texture.Width / 2;
            origin.Y = texture.Height / 2;

            base.LoadContent();
        }

        /// <summary>
        /// This is our game's way of creating Particles. A new Particle is only initialized if there
        /// are free particles available, and once those run out the function can't do anything.
        /// At the end of its life, each individual particle re-queues itself.
        /// </summary>
        public void AddParticles(int X, int Y)
        {
            
            // Adds minNumParticles to maxNumParticles particles per call. When the pool runs out,
            // the burst is cut short without any error.
            for (int i = 0, max = Game1.RandomBetweenInt(minNumParticles, maxNumParticles + 1); i < max && freeParticles.Count > 0; i++)
            {   
                Particle particle = freeParticles.Dequeue();
                InitializeParticle(particle, new Vector2(X, Y));
            }          
               
        }

        /// <summary>
        /// Bring the particle system to life with a bit of randomness.
        /// </summary>
        protected virtual void InitializeParticle(Particle p, Vector2 where)
        {
            Vector2 direction = PickRandomDirection();

            // Acceleration shares the velocity's direction, so a negative value slows the particle
            // along its path.
            Vector2 velocity = direction *
                    Game1.RandomBetween(minInitialSpeed, maxInitialSpeed);

            Vector2 acceleration = direction *
                    Game1.RandomBetween(minAcceleration, maxAcceleration);
            float lifetime = Game1.RandomBetween(minLifetime, maxLifetime);
            float scale = Game1.RandomBetween(minScale, maxScale);
            float rotationSpeed = Game1.RandomBetween(minRotationSpeed, maxRotationSpeed);
            // Adds appropriate particle to the system.
            p.Initialize(where, velocity, acceleration, lifetime, scale, rotationSpeed);
        }

        protected virtual Vector2 PickRandomDirection()
        {
            
            // A full-circle angle gives a unit vector, so the speed and acceleration ranges alone
            // set the magnitudes.
            float angle = Game1.RandomBetween(0, MathHelper.TwoPi);
            return new Vector2((float)Math.Cos(angle), (float)Math.Sin(angle));
            
        }

        public override void Update(GameTime gameTime)
        {
            float elapsedEffectTimeInSeconds = (float)gameTime.ElapsedGameTime.TotalSeconds;

            //Update all the particles that are currently alive.
            foreach (Particle p in particles)
            {
                if (p.Active)
                {
                    p.Update(elapsedEffectTimeInSeconds);
                    // Only a particle that was active and has just expired is re-queued, so each
                    // one returns to the queue once.
                    if (!p.Active)     //Re-queue on particle death.
                    {
                        freeParticles.Enqueue(p);
                    }
                }
            }

            base.Update(gameTime);
        }

        public override void Draw(GameTime gameTime)
        {
            if (Game1.gamestate == 10)
            {
                game.SpriteBatch.Begin(spriteBlendMode);

                foreach (Particle p in particles)
                {
                    if (p.Active)
                    {
                        // amount runs from 0 to 1 over the lifetime. 4a(1-a) fades in and out,
                        // peaking at 1 halfway through; an amount of .25 gives alpha .75.
                        float amount = p.TimeSinceStart / p.Lifetime;
                        float alpha = 4 * amount * (1 - amount);
                        Color color = new Color(new Vector4(1f, 1f, 1f, alpha)); ;
                        


                        // The particle grows from 75% to 100% of its scale over its lifetime.
                        float scale = p.Scale * (.75f + .25f * amount);

                        game.SpriteBatch.Draw(texture, p.Position,
                           null, color, p.Rotation, origin,
                           scale, SpriteEffects.FlipVertically, 0.0f);
                    }
                }
                
                game.SpriteBatch.End();
            }

            

            // Drawn whatever the gamestate, as a translucent 1280x720 guide with alpha 95.
            if (Game1.safeon == 1)
            {
                game.SpriteBatch.Begin(spriteBlendMode);
                game.SpriteBatch.Draw(Game1.titlesafe, new Rectangle(0, 0, 1280, 720), new Color(255, 255, 255, 95));
                game.SpriteBatch.End();
            
            }
        

            base.Draw(gameTime);
        }
    }
}
