/*
 * Holds one particle's motion and age: Initialize resets all of it from the given values plus a
 * random starting angle in 0..2π, and each Update steps it by dt until TimeSinceStart reaches
 * Lifetime and Active turns false, so a zero Lifetime is inactive from the start.
 */
#region Using Statements
using Microsoft.Xna.Framework;
#endregion

namespace LethalOrigins
{
    /// <summary>
    /// One particle of a ParticleSystem. It moves, turns and ages until its lifetime runs out, and
    /// is then no longer Active.
    /// </summary>
    public class Particle
    {
        public Vector2 Position;
        public Vector2 Velocity;
        public Vector2 Acceleration;
        public float Lifetime;
        public float TimeSinceStart;
        public float Scale;
        public float Rotation;
        public float RotationSpeed;

        public bool Active
        {
            get { return TimeSinceStart < Lifetime; }
        }

        public void Initialize(Vector2 position, Vector2 velocity, Vector2 acceleration,
            float lifetime, float scale, float rotationSpeed)
        {
            Position = position;
            Velocity = velocity;
            Acceleration = acceleration;
            Lifetime = lifetime;
            Scale = scale;
            RotationSpeed = rotationSpeed;
            TimeSinceStart = 0.0f;
            Rotation = Game1.RandomBetween(0, MathHelper.TwoPi);
        }

        public void Update(float dt)
        {
            // Velocity is stepped first, so this step's move uses the new velocity: from Velocity
            // (0,100), Acceleration (0,-10) and dt 0.1, Velocity becomes (0,99) and Position moves
            // by (0,9.9).
            Velocity += Acceleration * dt;
            Position += Velocity * dt;
            Rotation += RotationSpeed * dt;
            TimeSinceStart += dt;
        }
    }
}
