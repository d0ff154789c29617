using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace LethalOrigins
{
    // ===============================
    /// Classe contenant toutes les instructions de flux vidéo du pause
    /// <summary>
    /// Rôle     : Permet de gérer le pause
    /// Entrée   : Sprites, sons et images liées au pause.
    /// Sortie   : Update et Draw du pause
    /// </summary>
    // ===============================
    public class pause : DrawableGameComponent
    {
        // Les variables servants à stocker des valeurs propres au pause.
        GraphicsDeviceManager m_graphics; // Permet gérer les actions graphiques propres au jeu
        Game1 m_game; // Permet d'utiliser les éléments de traitement de respect du gameplay
        ContentManager m_content; // Permet de gérer les actions de chargement de sprites, musiques, sons et images
        SpriteBatch affiche_pause; // Permet de gérer les actions de superposition et d'affichage des sprites, musiques, sons et images

        public pause(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            // Les variables récupérant les valeurs du chargement du pause.
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }


        public override void Initialize()
        {
            // Récupération des informations des actions graphiques en cours
            affiche_pause = new SpriteBatch(m_graphics.GraphicsDevice);

            // Chargement des actions graphiques en cours
            base.Initialize();
        }


        public override void Update(GameTime gameTime)
        {
            // Input is handled only while the game is paused (state 15). The stars keep moving
            // here so the background stays animated during the pause.
            if (Game1.gamestate == 15)
            {
                // Lancement des étoiles en mouvement
                menus.etoiles_move();

                // All four controllers are polled, so any player can resume or quit. If two pads
                // press at once, the first one found wins, because pauseclavier is already
                // non-zero for the rest.
                for (PlayerIndex player = 0; player <= PlayerIndex.Three; player++)
                {
                    // Start and B both resume play by returning to state 10. The pause counter is
                    // set to 10 so the press that resumes does not pause again on the next frame.
                    if (GamePad.GetState(player).Buttons.Start == ButtonState.Pressed || GamePad.GetState(player).Buttons.B == ButtonState.Pressed)
                    {
                        // ==============================================
                        // Actions lors de l'appuit d'un bouton :
                        // - Marge de sécurité avant prochain appuit
                        // - Modification de l'état du jeu
                        // ==============================================
                        if (Game1.pauseclavier == 0)
                        {
                            // Réinitialisation de la marge de sécurité avant prochain appuit
                            Game1.pauseclavier = 10;

                            // Modification de l'état du jeu
                            Game1.gamestate = 10;
                        }
                    }
                    // The quit path stops the music at once with AudioStopOptions.Immediate, so no
                    // fade overlaps the loading screen. It then sets etat_loading to 1 before
                    // moving to state 40, so the loading step starts from its first stage.
                    if (GamePad.GetState(player).Buttons.Y == ButtonState.Pressed && Game1.pauseclavier == 0)
                    {
                        // ==============================================
                        // Actions lors de l'appuit d'un bouton :
                        // - Marge de sécurité avant prochain appuit
                        // - Arrêt de musique
                        // - Modification de l'état du jeu
                        // ==============================================

                        // Réinitialisation de la marge de sécurité avant prochain appuit
                        Game1.pauseclavier = 10;

                        // Arrêt de musique
                        Game1.musique.Stop(AudioStopOptions.Immediate);

                        // Modification de l'état du jeu
                        Game1.etat_loading = 1;
                        // Setting pauseclavier to 10 before the state change gives the next screen
                        // the same lockout, so the same Y press is not read again there.
                        Game1.gamestate = 40;
                    }
                }
                // Unlike the gamepad loop, this runs once per frame and reads only the default
                // keyboard. Escape and P resume under the same pauseclavier guard, so holding
                // either key does not flip the state back before the counter has run down.
                if (Keyboard.GetState().IsKeyDown(Keys.Escape) || Keyboard.GetState().IsKeyDown(Keys.P))
                {
                    // ==============================================
                    // Actions lors de l'appuit d'un bouton :
                    // - Marge de sécurité avant prochain appuit
                    // - Modification de l'état du jeu
                    // ==============================================
                    if (Game1.pauseclavier == 0)
                    {
                        // Réinitialisation de la marge de sécurité avant prochain appuit
                        Game1.pauseclavier = 10;

                        // Modification de l'état du jeu
                        Game1.gamestate = 10;
                    }
                }
                // Y on the keyboard quits exactly like Y on a gamepad. pauseclavier is checked
                // first so a key still held from resuming cannot also trigger an exit in the same
                // window.
                if (Keyboard.GetState().IsKeyDown(Keys.Y) && Game1.pauseclavier == 0)
                {
                    // ==============================================
                    // Actions lors de l'appuit d'un bouton :
                    // - Marge de sécurité avant prochain appuit
                    // - Arrêt de musique
                    // - Modification de l'état du jeu
                    // ==============================================

                    // Réinitialisation de la marge de sécurité avant prochain appuit
                    Game1.pauseclavier = 10;

                    // Arrêt de musique
                    Game1.musique.Stop(AudioStopOptions.Immediate);

                    // Modification de l'état du jeu
                    Game1.etat_loading = 1;
                    Game1.gamestate = 40;
                }
            }

            // Lancement du paramètrage des actions
            base.Update(gameTime);
        }


        public override void Draw(GameTime gameTime)
        {
            // Début des superpositions d'affichages
            affiche_pause.Begin();

            // The pause background fills a fixed 1280x720 rectangle, and the text positions below
            // are absolute pixels on that layout.
            if (Game1.gamestate == 15)
            {
                // Affichage du fond de la page de pause
                affiche_pause.Draw(Game1.pause, new Rectangle(0, 0, 1280, 720), Color.White);

                // Affichage du texte de la page en cours
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[1], new Vector2(784, 126), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[2], new Vector2(784, 156), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[3], new Vector2(129, 454), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[4], new Vector2(129, 483), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[5], new Vector2(475, 559), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[6], new Vector2(475, 588), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[7], new Vector2(869, 512), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[8], new Vector2(869, 540), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[9], new Vector2(226, 130), Color.White);
                affiche_pause.DrawString(Game1.font3, Game1.pause_text[10], new Vector2(226, 216), Color.White);

                // ===============================
                // Affichage des étoiles en mouvement
                // ===============================
                for (int nb = 0; nb < 79; nb++)
                {
                    // Stars with T equal to 6 are skipped and never drawn.
                    if (Game1.stars[nb].T != 6)
                    {
                        // Stars faster than 4 get a trail of three fading copies drawn behind
                        // them, at offsets of +12, +8 and +4 with alpha 55, 155 and 200. The star
                        // itself is drawn last, fully opaque, so it sits on top of its trail.
                        if (Game1.stars[nb].V > 4)
                        {
                            affiche_pause.Draw(Game1.star, new Rectangle(Game1.stars[nb].X + 12, Game1.stars[nb].Y, 5, 5), new Color(255, 255, 255, 55));
                            affiche_pause.Draw(Game1.star, new Rectangle(Game1.stars[nb].X + 8, Game1.stars[nb].Y, 5, 5), new Color(255, 255, 255, 155));
                            affiche_pause.Draw(Game1.star, new Rectangle(Game1.stars[nb].X + 4, Game1.stars[nb].Y, 5, 5), new Color(255, 255, 255, 200));
                        }

                        // Affichage de l'état actuel de l'étoile en cours
                        affiche_pause.Draw(Game1.star, new Rectangle(Game1.stars[nb].X, Game1.stars[nb].Y, Game1.stars[nb].Z, 5), Color.White);
                    }
                }
            }

            // Lancement du paramètrage des superpositions d'affichages
            affiche_pause.End();
        }
    }
}
