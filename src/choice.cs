/*
 * Runs the ship-select screen and its level-select panel as a drawable game component that reads
 * and writes shared static state on Game1 instead of holding its own. Update loads the screen's
 * assets when gamestate is 41 and etat_loading is 1, then switches to state 3. In state 3 it
 * scrolls the background, animates both ship previews, pulses the logo halo, moves the stars and
 * reads input from all four gamepads. A first press of A picks a ship and opens the level panel,
 * and a second press on an available level calls prepare(), which hands off to gamestate 42. Draw
 * renders the same state, plus a loading image in state 40.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace LethalOrigins
{
    public class choice : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Kept for its GraphicsDevice, which Initialize needs to build the sprite batch.
        /// </summary>
        GraphicsDeviceManager m_graphics;
        Game1 m_game;
        /// <summary>
        /// Used by LoadContent to load this screen's textures.
        /// </summary>
        ContentManager m_content;

        /// <summary>
        /// Single sprite batch for everything this screen draws; it is null until Initialize runs.
        /// </summary>
        SpriteBatch affiche_choice;

        public choice(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }
        public override void Initialize()
        {
            // Built before base.Initialize(), which in XNA calls LoadContent, so the batch exists
            // before any loading work runs.
            affiche_choice = new SpriteBatch(m_graphics.GraphicsDevice);

            base.Initialize();
        }
        /// <summary>
        /// Guarded so the call made during initialization does nothing unless the loading handshake
        /// is in place: only gamestate 41 with etat_loading 1 loads the textures into Game1's
        /// static fields.
        /// </summary>
        protected override void LoadContent()
        {
            if (Game1.gamestate == 41 && Game1.etat_loading == 1)
            {
                Game1.tempo_aff1 = m_content.Load<Texture2D>("Hud\\stats1");
                Game1.tempo_aff2 = m_content.Load<Texture2D>("Hud\\stats2");
                Game1.tempo_aff3 = m_content.Load<Texture2D>("Hud\\b");
                Game1.tempo_aff4 = m_content.Load<Texture2D>("Hud\\tour");
                Game1.back1 = m_content.Load<Texture2D>("decors\\Level1\\fond1");
                Game1.back2 = m_content.Load<Texture2D>("decors\\Level1\\fond2");

                // Moving to state 3 with etat_loading 0 stops this block from running again and
                // lets Update and Draw treat the screen as active.
                Game1.gamestate = 3;
                Game1.etat_loading = 0;

                // The cue is kept in Game1.musique so the B exit and prepare() can stop it later.
                Game1.musique = Game1.sound.GetCue("lethalo_choice");
                Game1.musique.Play();
            }
        }
        public override void Update(GameTime gameTime)
        {
            // Update drives the loading itself, so the screen loads on the first Update that sees
            // state 41 with etat_loading 1.
            if (Game1.gamestate == 41 && Game1.etat_loading == 1)
                LoadContent();

            if (Game1.gamestate == 3 && Game1.etat_loading == 0)
            {
                // scrolling_pause1 reaches 2 on every second Update, so the background and the
                // ship animations below advance one step per two Update calls.
                Game1.scrolling_pause1++;
                if (Game1.scrolling_pause1 > 1)
                {
                    Game1.scrolling1 -= 1;
                    // The strip is three 1280-wide images, so at -2560 the third copy of back1
                    // sits at x 0, exactly where the first copy is after the reset to 0, and the
                    // jump does not show.
                    if (Game1.scrolling1 < -2560)
                    {
                        Game1.scrolling1 = 0;
                    }
                    Game1.scrolling_pause1 = 0;

                    // The selected ship animates on every step and the other on every second step,
                    // counted by anim_b, which alternates between 0 and 1; both counters cycle
                    // through frames 0 to 31.
                    if (Game1.posichoix == 0)
                    {
                        Game1.anim_ship++;
                        if (Game1.anim_ship > 31)
                        {
                            Game1.anim_ship = 0;
                        }
                        Game1.anim_b++;
                        if (Game1.anim_b > 1)
                        {
                            Game1.anim_ship2++;
                            if (Game1.anim_ship2 > 31)
                            {
                                Game1.anim_ship2 = 0;
                            }
                            Game1.anim_b = 0;
                        }
                    }
                    else
                    {
                        Game1.anim_ship2++;
                        if (Game1.anim_ship2 > 31)
                        {
                            Game1.anim_ship2 = 0;
                        }
                        Game1.anim_b++;
                        if (Game1.anim_b > 1)
                        {
                            Game1.anim_ship++;
                            if (Game1.anim_ship > 31)
                            {
                                Game1.anim_ship = 0;
                            }
                            Game1.anim_b = 0;
                        }
                    }
                }

                // Ping-pongs the halo alpha by 2 per Update. Starting from 0 it climbs to 232,
                // turns, and falls to 4, so the value always fits the byte cast in Draw.
                if (Game1.sens == 0)
                {
                    Game1.halovisu += 2;
                    if (Game1.halovisu > 230)
                        Game1.sens = 1;
                }
                else
                {
                    Game1.halovisu -= 2;
                    if (Game1.halovisu < 5)
                        Game1.sens = 0;
                }

                menus.etoiles_move();

                // Each of the four pads is polled every Update and any of them can drive the menu.
                // pauseclavier is the shared debounce: this method only sets it, and every action
                // here requires it to be zero.
                for (PlayerIndex playerIndex = PlayerIndex.One; playerIndex <= PlayerIndex.Four; playerIndex++)
                {
                    if (GamePad.GetState(playerIndex).ThumbSticks.Left.Y > 0 || GamePad.GetState(playerIndex).DPad.Up == ButtonState.Pressed)
                    {
                        // Up and down move between the two ships (posichoix 0 or 1), and only
                        // while the level panel is closed.
                        if (Game1.pauseclavier == 0 && Game1.posichoix > 0 && Game1.affiche_choix_level == 0)
                        {
                            Game1.posichoix--;
                            Game1.pauseclavier = 20;
                            Game1.sound.PlayCue("armlaser");
                        }
                    }
                    if (GamePad.GetState(playerIndex).ThumbSticks.Left.Y < 0 || GamePad.GetState(playerIndex).DPad.Down == ButtonState.Pressed)
                    {
                        if (Game1.pauseclavier == 0 && Game1.posichoix < 1 && Game1.affiche_choix_level == 0)
                        {
                            Game1.posichoix++;
                            Game1.pauseclavier = 20;
                            Game1.sound.PlayCue("armlaser");
                        }
                    }

                    if (GamePad.GetState(playerIndex).ThumbSticks.Left.X > 0 || GamePad.GetState(playerIndex).DPad.Right == ButtonState.Pressed)
                    {
                        // Left and right move across the five level slots (0 to 4), and only while
                        // the panel is open.
                        if (Game1.pauseclavier == 0 && Game1.affiche_choix_levelp < 4 && Game1.affiche_choix_level == 1)
                        {
                            Game1.affiche_choix_levelp++;
                            Game1.pauseclavier = 20;
                            Game1.sound.PlayCue("armlaser");
                        }
                    }
                    if (GamePad.GetState(playerIndex).ThumbSticks.Left.X < 0 || GamePad.GetState(playerIndex).DPad.Left == ButtonState.Pressed)
                    {
                        if (Game1.pauseclavier == 0 && Game1.affiche_choix_levelp > 0 && Game1.affiche_choix_level == 1)
                        {
                            Game1.affiche_choix_levelp--;
                            Game1.pauseclavier = 20;
                            Game1.sound.PlayCue("armlaser");
                        }
                    }

                    // B with the panel closed leaves the screen: the music stops, Game1.raz() runs
                    // and gamestate becomes 40, which Draw answers with the loading image.
                    if (GamePad.GetState(playerIndex).Buttons.B == ButtonState.Pressed && Game1.pauseclavier == 0 && Game1.affiche_choix_level == 0)
                    {
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                        Game1.raz();
                        Game1.gamestate = 40;
                    }
                    // B with the panel open only closes the panel and sets the debounce.
                    if (GamePad.GetState(playerIndex).Buttons.B == ButtonState.Pressed && Game1.pauseclavier == 0 && Game1.affiche_choix_level == 1)
                    {
                        Game1.pauseclavier = 20;
                        Game1.affiche_choix_level = 0;
                    }
                    // Picking a ship sets pauseclavier to 40. Because of this, the next check does
                    // not read the same A press as a level choice in this pass.
                    if (GamePad.GetState(playerIndex).Buttons.A == ButtonState.Pressed && Game1.pauseclavier == 0 && Game1.affiche_choix_level == 0)
                    {
                        // Ship 1 moves at speed 7 and ship 2 at speed 9; prepare() writes the same
                        // pairs again.
                        if (Game1.posichoix == 0)
                        {
                            Game1.ship = 1;
                            Game1.speedship = 7;
                        }
                        if (Game1.posichoix == 1)
                        {
                            Game1.ship = 2;
                            Game1.speedship = 9;
                        }
                        Game1.sound.PlayCue("choose");

                        Game1.pauseclavier = 40;
                        Game1.affiche_choix_level = 1;
                    }
                    // Slot 0 always starts level 1. Slots 1 to 4 start levels 2 to 5 only when the
                    // matching saved trophy field equals its fixed string; for example slot 2
                    // needs trophy2. Otherwise the press does nothing.
                    if (GamePad.GetState(playerIndex).Buttons.A == ButtonState.Pressed && Game1.pauseclavier == 0 && Game1.affiche_choix_level == 1)
                    {
                        if (Game1.affiche_choix_levelp == 0)
                        {
                            Game1.level = 1;
                            prepare();
                        }
                        if (Game1.affiche_choix_levelp == 1 && Game1.savedata.trophy1 == "a01e2dd557dc96ea")
                        {
                            Game1.level = 2;
                            prepare();
                        }
                        if (Game1.affiche_choix_levelp == 2 && Game1.savedata.trophy2 == "b02ffda556d128ef")
                        {
                            Game1.level = 3;
                            prepare();
                        }
                        if (Game1.affiche_choix_levelp == 3 && Game1.savedata.trophy3 == "asfghiru007ss89q")
                        {
                            Game1.level = 4;
                            prepare();
                        }
                        if (Game1.affiche_choix_levelp == 4 && Game1.savedata.trophy4 == "xxxpoe008793ff25")
                        {
                            Game1.level = 5;
                            prepare();
                        }

                    }

                }
            }
            base.Update(gameTime);
        }
        /// <summary>
        /// Leaves the menu for the chosen level: closes the panel, calls Game1.raz(), zeroes the
        /// score and etat_loading, and sets gamestate 42 as the last step.
        /// </summary>
        public void prepare()
        {
            Game1.affiche_choix_level = 0;
            Game1.raz();
            Game1.score = 0;

            Game1.etat_loading = 0;
            // Ship and speed are written again after raz(), so the values taken from posichoix are
            // the ones in place when state 42 begins.
            if (Game1.posichoix == 0)
            {
                Game1.ship = 1;
                Game1.speedship = 7;
            }
            if (Game1.posichoix == 1)
            {
                Game1.ship = 2;
                Game1.speedship = 9;
            }
            // Resetting the level cursor makes the panel reopen on slot 0 the next time.
            Game1.affiche_choix_levelp = 0;
            Game1.musique.Stop(AudioStopOptions.Immediate);
            Game1.gamestate = 42;
        }
        public override void Draw(GameTime gameTime)
        {
            // In state 40 the loading image is drawn and etat_loading is set to 1, so this block
            // runs for a single Draw.
            if (Game1.etat_loading == 0 && Game1.gamestate == 40)
            {
                affiche_choice.Begin();
                affiche_choice.Draw(Game1.loading, new Rectangle(0, 135, 1280, 450), Color.White);
                affiche_choice.End();
                Game1.etat_loading = 1;
            }
            if (Game1.gamestate == 3 && Game1.etat_loading == 0)
            {
                affiche_choice.Begin();
                // Three tiles at scrolling1, +1280 and +2560 cover 3840 pixels, enough to fill the
                // 1280-wide view for any offset from 0 down to -2560.
                affiche_choice.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), Color.White);
                affiche_choice.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), Color.White);
                affiche_choice.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), Color.White);

                //etoiles
                for (int i = 0; i < 79; i++)
                {
                    // Entries with T equal to 6 are drawn as a 1280 by 512 cloud faded by
                    // fademenu3. The others are drawn Z pixels wide, and those with V above 4 get
                    // three trailing copies at +4, +8 and +12 with alpha 200, 155 and 55.
                    if (Game1.stars[i].T != 6)
                    {
                        if (Game1.stars[i].V > 4)
                        {
                            affiche_choice.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 12, Game1.stars[i].Y, 5, 5), new Color(255, 255, 255, 55));
                            affiche_choice.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 8, Game1.stars[i].Y, 5, 5), new Color(255, 255, 255, 155));
                            affiche_choice.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 4, Game1.stars[i].Y, 5, 5), new Color(255, 255, 255, 200));
                        }
                        affiche_choice.Draw(Game1.star, new Rectangle(Game1.stars[i].X, Game1.stars[i].Y, Game1.stars[i].Z, 5), Color.White);
                    }
                    else
                    {
                        affiche_choice.Draw(Game1.nuagefx, new Rectangle(Game1.stars[i].X, Game1.stars[i].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));
                    }
                }


                //affiche planete
                affiche_choice.Draw(Game1.planete1, new Rectangle(650, -80, 900, 900), Color.White);

                //affiche des screens haut bas
                affiche_choice.Draw(Game1.tempo_aff1, new Rectangle(420, 280, 584, 194), Color.White);
                // The two stats panels stack at y 280 and y 485, one per ship, matching posichoix
                // 0 and 1.
                affiche_choice.Draw(Game1.tempo_aff2, new Rectangle(420, 485, 584, 194), Color.White);

                //affiche selection
                if (Game1.posichoix == 0)
                {
                    // The highlight frame is 8 pixels larger on every side than the panel it
                    // surrounds: 420 - 8 = 412 and 584 + 16 = 600.
                    affiche_choice.Draw(Game1.tempo_aff4, new Rectangle(412, 272, 600, 210), Color.White);
                }
                else
                {
                    affiche_choice.Draw(Game1.tempo_aff4, new Rectangle(412, 477, 600, 210), Color.White);
                }

                affiche_choice.Draw(Game1.logo, new Rectangle(0, -80, 1280, 440), Color.White);
                // halovisu, pulsed in Update, drives the halo alpha.
                affiche_choice.Draw(Game1.logo_halo, new Rectangle(100, -80, 1080, 440), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));

                affiche_choice.Draw(Game1.tempo_aff3, new Rectangle(1000, 565, 45, 45), Color.White);



                //tableaux stats
                if (Game1.posichoix == 0)
                {
                    // The selected ship's preview is drawn large (530 by 466) and the other small
                    // (320 by 256), each using its own animation counter as the frame index.
                    affiche_choice.Draw(Game1.tempo_anim1[Game1.anim_ship], new Rectangle(40, 180, 530, 466), Color.White);
                }
                else
                {
                    affiche_choice.Draw(Game1.tempo_anim1[Game1.anim_ship], new Rectangle(100, 280, 320, 256), Color.White);
                }
                if (Game1.posichoix == 1)
                {
                    affiche_choice.Draw(Game1.tempo_anim2[Game1.anim_ship2], new Rectangle(40, 340, 530, 466), Color.White);
                }
                else
                {
                    affiche_choice.Draw(Game1.tempo_anim2[Game1.anim_ship2], new Rectangle(100, 440, 320, 256), Color.White);
                }

                //affiche texts
                affiche_choice.DrawString(Game1.font3, Game1.choice1, new Vector2(510, 459), Color.White);
                // choice1 and choice2 are drawn without centering, at fixed positions.
                affiche_choice.DrawString(Game1.font4, Game1.choice2, new Vector2(1000, 615), Color.White);

                // The level panel is drawn over everything else. Its five slots sit 180 pixels
                // apart, from x 200 to 920, and each is 160 wide.
                if (Game1.affiche_choix_level == 1)
                {
                    affiche_choice.Draw(Game1.txt_affiche_choix, new Rectangle(0, 220, 1280, 448), new Color(255, 255, 255, 240));
                    affiche_choice.Draw(Game1.seleclevel_texture[1], new Rectangle(200, 350, 160, 148), Color.White);
                    // Slots 1 to 4 show their level image only when the same trophy check as in
                    // Update passes, and the locked image otherwise, so what is drawn matches what
                    // A will accept.
                    if (Game1.savedata.trophy1 == "a01e2dd557dc96ea")
                    {
                        affiche_choice.Draw(Game1.seleclevel_texture[2], new Rectangle(380, 350, 160, 148), Color.White);
                    }
                    else
                    {
                        affiche_choice.Draw(Game1.txt_locked_choix, new Rectangle(380, 350, 160, 148), Color.White);
                    }
                    if (Game1.savedata.trophy2 == "b02ffda556d128ef")
                    {
                        affiche_choice.Draw(Game1.seleclevel_texture[3], new Rectangle(560, 350, 160, 148), Color.White);
                    }
                    else
                    {
                        affiche_choice.Draw(Game1.txt_locked_choix, new Rectangle(560, 350, 160, 148), Color.White);
                    }
                    if (Game1.savedata.trophy3 == "asfghiru007ss89q")
                    {
                        affiche_choice.Draw(Game1.seleclevel_texture[4], new Rectangle(740, 350, 160, 148), Color.White);
                    }
                    else
                    {
                        affiche_choice.Draw(Game1.txt_locked_choix, new Rectangle(740, 350, 160, 148), Color.White);
                    }
                    if (Game1.savedata.trophy4 == "xxxpoe008793ff25")
                    {
                        affiche_choice.Draw(Game1.seleclevel_texture[5], new Rectangle(920, 350, 160, 148), Color.White);
                    }
                    else
                    {
                        affiche_choice.Draw(Game1.txt_locked_choix, new Rectangle(920, 350, 160, 148), Color.White);
                    }
                    // Centered text uses x = (1280 - measured width) / 2, so a 400-pixel-wide
                    // string starts at 440.
                    affiche_choice.DrawString(Game1.font3, Game1.level_text[1], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[1]).X) / 2, 300), Color.White);

                    if (Game1.affiche_choix_levelp == 0)
                    {
                        // The selection frame follows affiche_choix_levelp into the same slot
                        // rectangles used above.
                        affiche_choice.Draw(Game1.txt_selec_choix, new Rectangle(200, 350, 160, 148), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 1)
                    {
                        affiche_choice.Draw(Game1.txt_selec_choix, new Rectangle(380, 350, 160, 148), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 2)
                    {
                        affiche_choice.Draw(Game1.txt_selec_choix, new Rectangle(560, 350, 160, 148), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 3)
                    {
                        affiche_choice.Draw(Game1.txt_selec_choix, new Rectangle(740, 350, 160, 148), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 4)
                    {
                        affiche_choice.Draw(Game1.txt_selec_choix, new Rectangle(920, 350, 160, 148), Color.White);
                    }
                    // level_text is offset by 2 from the slot index: slot 0 shows level_text[2]
                    // and slot 4 shows level_text[6], while level_text[1] is the title drawn above
                    // the slots.
                    if (Game1.affiche_choix_levelp == 0)
                    {
                        affiche_choice.DrawString(Game1.font3, Game1.level_text[2], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[2]).X) / 2, 510), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 1)
                    {
                        affiche_choice.DrawString(Game1.font3, Game1.level_text[3], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[3]).X) / 2, 510), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 2)
                    {
                        affiche_choice.DrawString(Game1.font3, Game1.level_text[4], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[4]).X) / 2, 510), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 3)
                    {
                        affiche_choice.DrawString(Game1.font3, Game1.level_text[5], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[5]).X) / 2, 510), Color.White);
                    }
                    if (Game1.affiche_choix_levelp == 4)
                    {
                        affiche_choice.DrawString(Game1.font3, Game1.level_text[6], new Vector2((1280 - Game1.font3.MeasureString(Game1.level_text[6]).X) / 2, 510), Color.White);
                    }

                    // Guide.IsTrialMode adds a two-line red notice under the level description
                    // when the game runs as a trial.
                    if (Guide.IsTrialMode)
                    {
                        affiche_choice.DrawString(Game1.font3, "DEMO MODE - ONLY ONE LEVEL AVAILABLE", new Vector2((1280 - Game1.font3.MeasureString("DEMO MODE - ONLY ONE LEVEL AVAILABLE").X) / 2, 540), Color.Red);
                        affiche_choice.DrawString(Game1.font3, "SUPPORT US AND BUY THE FULL VERSION", new Vector2((1280 - Game1.font3.MeasureString("SUPPORT US AND BUY THE FULL VERSION").X) / 2, 567), Color.Red);
                    }
                }



                // Begin and End enclose every draw in the state 3 block.
                affiche_choice.End();
            }
        }
    }
}
