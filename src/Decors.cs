/*
 * A drawable game component that builds three separate content managers on the game's services and
 * points each at the Content folder in Initialize. It also creates a sprite batch from the
 * graphics device there, so nothing should load or draw through it before Initialize runs.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace LethalOrigins
{
    public partial class Decors: DrawableGameComponent
    {
        GraphicsDeviceManager m_graphics;
        Game1 m_game;
        Microsoft.Xna.Framework.Content.ContentManager m_content;
        Microsoft.Xna.Framework.Content.ContentManager heros;
        Microsoft.Xna.Framework.Content.ContentManager background;
        Microsoft.Xna.Framework.Content.ContentManager enemi;
        SpriteBatch affiche_decor;



        public Decors(Game1 game,Microsoft.Xna.Framework.Content.ContentManager content, GraphicsDeviceManager graphics): base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
            // Each manager caches and unloads its own assets independently of the others and of
            // the passed-in content manager.
            this.heros = new Microsoft.Xna.Framework.Content.ContentManager(base.Game.Services); 
            background = new Microsoft.Xna.Framework.Content.ContentManager(base.Game.Services);
            enemi = new Microsoft.Xna.Framework.Content.ContentManager(base.Game.Services);
            
        }
        public override void Initialize()
        {
            affiche_decor = new SpriteBatch(m_graphics.GraphicsDevice);
            // Until these roots are set, asset names are not resolved under Content.
            this.heros .RootDirectory = "Content";
            background.RootDirectory = "Content";
            enemi.RootDirectory = "Content";
            base.Initialize();
        }
    }
}
