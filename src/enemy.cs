/*
 * Sets up an enemy as an XNA drawable component: the constructor keeps the game, content and
 * graphics managers, and Initialize uses the graphics device to create a sprite batch.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace LethalOrigins
{
    public partial class enemy : DrawableGameComponent
    {
        GraphicsDeviceManager m_graphics;
        Game1 m_game;
        ContentManager m_content;
        SpriteBatch affiche_enemy;
        public enemy(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }

        public override void Initialize()
        {
            // Built here rather than in the constructor, since the graphics device may not exist
            // yet when the constructor runs.
            affiche_enemy = new SpriteBatch(m_graphics.GraphicsDevice);
            base.Initialize();
        }
    }
}
