/*
 * Draws the in-game heads-up display and drives its timers while Game1.gamestate is 10, reading
 * and writing static Game1 fields. Update steps the mini ship sprite animation every third call.
 * It also counts down the combo window and banks the combo into the score when the window closes.
 * Draw renders the panel, life, stamina and power bars, score texts, weapon level, warnings and
 * victory screen through its own SpriteBatch. Initialize must create that batch before the first
 * Draw.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace LethalOrigins
{
    public class hud : DrawableGameComponent
    {
        GraphicsDeviceManager m_graphics;
        Game1 m_game;
        ContentManager m_content;
        /// <summary>
        /// This is the HUD's own SpriteBatch, created in Initialize from the graphics device, and
        /// Draw calls Begin and End on it once per frame.
        /// </summary>
        SpriteBatch affiche_hud;
        

        public hud(Game1 game, ContentManager content, GraphicsDeviceManager graphics): base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
           

        }

        public override void Initialize()
        {
            affiche_hud = new SpriteBatch(m_graphics.GraphicsDevice);
            base.Initialize();

        }

        public override void Update(GameTime gameTime)
        {
            if (Game1.gamestate == 10)
            {
                // hudpause divides the frame rate: the ship animation advances only when hudpause
                // reaches 3 and then resets, so each frame shows for three updates.
                Game1.hudpause++;
                if (Game1.hudpause >= 3)
                {
                    // anim_ship is the source x offset in 64-wide frames and animshipl the row
                    // offset in 35-high rows; past x 384 the row steps down, giving 7 frames (x 0
                    // to 384) per row.
                    Game1.anim_ship = Game1.anim_ship + 64;
                    Game1.animshipc = Game1.animshipc + 1;
                    if (Game1.anim_ship > 384)
                    {
                        Game1.anim_ship = 0;
                        Game1.animshipl = Game1.animshipl + 35;

                    }
                    // animshipc counts the frames shown, and at 32 all offsets return to the
                    // top-left frame, so the cycle is 32 frames long.
                    if (Game1.animshipc > 31)
                    {
                        Game1.animshipc = 0;
                        Game1.animshipl = 0;
                        Game1.anim_ship = 0;

                    }

                    Game1.hudpause = 0;

                }

                // combotime is a countdown; a value of 2 drops to 1 here and is banked in this
                // same update by the check below.
                if (Game1.combotime > 1)
                {
                    Game1.combotime--;
                
                }

                if (Game1.combotime == 1)
                {
                    // The combo is banked at 15 points per hit, so a combo of 4 adds 60. Both
                    // values are then cleared, which also hides the COMBO label in Draw.
                    Game1.score += Game1.combo * 15;
                    Game1.combo = 0;
                    Game1.combotime = 0;
                
                }

            }


            base.Update(gameTime);
        }


        public static void affiche_trophy(int N)
        {
        


        }
  
        public override void Draw(GameTime gameTime)
        {

            if (Game1.gamestate == 10)
            {
                affiche_hud.Begin();
                affiche_hud.Draw(Game1.txtbuthud, new Rectangle(122, 62, 300, 80), new Color(255, 255, 255, Game1.visuhud));
                // Selects the current animation frame from the miniship sheet using the offsets
                // stepped in Update.
                affiche_hud.Draw(Game1.miniship, new Rectangle(130, 85, 64, 35), new Rectangle(Game1.anim_ship, Game1.animshipl, 64, 35), new Color(255, 255, 255, Game1.visuhud));

                // The stamina bar is built from one-pixel-wide strips, one per stamina point,
                // starting at x 278, so a stamina of 100 spans 100 pixels.
                for (int i = 0; i < Game1.stamina; i++)
                {
                    affiche_hud.Draw(Game1.txtstamina, new Rectangle(278 + i, 140, 1, 4), new Color(255, 255, 255, Game1.visuhud));
                    
                }

                affiche_hud.DrawString(Game1.font9, Game1.scorep ?? "", new Vector2(238, 65), new Color(255, 255, 255, Game1.visuhud));
                affiche_hud.DrawString(Game1.font4, "HIGH ", new Vector2(760, 72), new Color(255, 255, 255, Game1.visuhud));
                affiche_hud.DrawString(Game1.font9, Game1.highscorep ?? "", new Vector2(800, 65), new Color(255, 255, 255, Game1.visuhud));

                affiche_hud.DrawString(Game1.font4, "LIFE", new Vector2(201, 110), new Color(255, 255, 255, Game1.visuhud));

                // While a boss is present, the stamina label is replaced by a red LOCKED!!
                // warning.
                if (Game1.boss == 0)
                {
                    affiche_hud.DrawString(Game1.font4, "STAMINA", new Vector2(201, 132), new Color(255, 255, 255, Game1.visuhud));
                }
                else
                {
                    affiche_hud.DrawString(Game1.font4, "LOCKED!!", new Vector2(201, 132), new Color(255, 0, 0, Game1.visuhud));
                }
                affiche_hud.DrawString(Game1.font4, "WEAPON", new Vector2(450, 110), new Color(255, 255, 255, Game1.visuhud));

                // The weapon level text takes its alpha from visuhud2 instead of visuhud, so it
                // can fade separately from the rest of the panel.
                affiche_hud.DrawString(Game1.font5, ""+Game1.levelweapon, new Vector2(549, 71), new Color(255, 255, 255, Game1.visuhud2));

                // The power bar uses the same one-pixel-per-point scheme as stamina, starting at x
                // 528.
                for (int i = 0; i < Game1.powerfire; i++)
                {
                    affiche_hud.Draw(Game1.txtpower, new Rectangle(528 + i, 120, 1, 4), new Color(255, 255, 255, Game1.visuhud));
                }

                // The MAX label appears at weapon level 4 for ship 1 and level 5 for ship 2,
                // blinking through the clignote alpha.
                if (Game1.ship == 1)
                {
                    if (Game1.levelweapon == 4)
                    {
                        affiche_hud.DrawString(Game1.font3, "MAX", new Vector2(592, 90), new Color(255, 255, 255, Game1.clignote));

                    }



                }
                if (Game1.ship == 2)
                {
                    if (Game1.levelweapon == 5)
                    {
                        affiche_hud.DrawString(Game1.font3, "MAX", new Vector2(592, 90), new Color(255, 255, 255, Game1.clignote));

                    }



                }





                // Ten empty life slots are drawn 20 pixels apart, then the first life-count slots
                // are overdrawn with filled icons; for example, life 3 fills x 235, 255 and 275.
                for (int i = 0; i < 10; i++)
                {
                    affiche_hud.Draw(Game1.txtlifeoff, new Rectangle(235 + i * 20, 103, 32, 32), new Color(255, 255, 255, Game1.visuhud));

                }

                for (int i = 0; i < Game1.life; i++)
                {
                    affiche_hud.Draw(Game1.txtlifeon, new Rectangle(235 + i * 20, 103, 32, 32), new Color(255, 255, 255, Game1.visuhud));

                }

                // The bar frames are drawn after the strips, so they sit on top of them.
                affiche_hud.Draw(Game1.txtstam, new Rectangle(270, 131, 270, 20), new Color(255, 255, 255, Game1.visuhud));
                affiche_hud.Draw(Game1.txtpowm, new Rectangle(522, 119, 65, 10), new Color(255, 255, 255, Game1.visuhud));
                // Above 69 stamina shows L1 OK!, above 169 adds L2 OK!, and above 254 adds the
                // blinking MAX POWER!, so 255 or more shows all three.
                if (Game1.stamina > 69)
                {
                    affiche_hud.DrawString(Game1.font4, "L1 OK!", new Vector2(290, 130), new Color(255, 0, 0, Game1.visuhud));
                }

                if (Game1.stamina > 169)
                {
                    affiche_hud.DrawString(Game1.font4, "L2 OK!", new Vector2(390, 130), new Color(255, 0, 0, Game1.visuhud));

                }

                if (Game1.stamina > 254)
                {
                    affiche_hud.DrawString(Game1.font4, "MAX POWER!", new Vector2(540, 130), new Color(255, 0, 0, Game1.clignote));


                }

                if (Game1.combotime > 0)
                {
                    affiche_hud.DrawString(Game1.font3, "COMBO X" + Game1.combo, new Vector2(201, 153), new Color(255, 0, 0, Game1.visuhud));

                
                }

                if (Game1.warning == 1)
                {

                    if (Game1.warning_type == 1)
                    {

                        affiche_hud.DrawString(Game1.font6, "WARNING", new Vector2(201, 170), new Color(255, 0, 0, Game1.warningc));
                        affiche_hud.DrawString(Game1.font3, "ASTEROIDS APPROACHING", new Vector2(201, 250), new Color(255, 0, 0, Game1.warningc));
                    }
                    if (Game1.warning_type == 2)
                    {
                        // Type 2 warning texts are centred on a 1280-pixel width by halving 1280
                        // minus the measured string width, and the boss profile fades through
                        // boss_affv.
                        affiche_hud.DrawString(Game1.font6, "WARNING", new Vector2((1280 - Game1.font6.MeasureString("WARNING").X) / 2, 170), new Color(255, 0, 0, Game1.warningc));
                        affiche_hud.DrawString(Game1.font3, "HUGE THING APPROACHING", new Vector2((1280 - Game1.font3.MeasureString("HUGE THING APPROACHING").X) / 2, 250), new Color(255, 0, 0, Game1.warningc));
                        affiche_hud.Draw(Game1.txtprofilboss, new Rectangle(0,295,1280,292), new Color(255,255,255,Game1.boss_affv));

                    }

                }

                if (Game1.victory == 1)
                {
                    affiche_hud.Draw(Game1.victory_texture, new Rectangle(262, 200, 756, 256), Color.White);
                    affiche_hud.DrawString(Game1.font3, Game1.victory_text ?? "", new Vector2(340, 345), new Color(255, 0, 0, 255));
                    // trophy_encours selects which trophy text to show, and 0 shows none; that
                    // text is centred the same way as the warnings.
                    if (Game1.trophy_encours > 0)
                    {
                        affiche_hud.Draw(Game1.trophy_texture, new Rectangle(527, 450, 226, 97), Color.White);
                        affiche_hud.DrawString(Game1.font3, Game1.trophy1_text[Game1.trophy_encours] ?? "", new Vector2((1280 - Game1.font3.MeasureString(Game1.trophy1_text[Game1.trophy_encours]).X) / 2, 550), Color.White);


                    }



                }


                // End submits every HUD draw queued in this batch since Begin.
                affiche_hud.End();

            }
           
         }






    }
}
