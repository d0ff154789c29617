/*
 * Runs the player ship during play and handles the game-over and victory screens, all through
 * static fields on Game1 that other components also read and write. Update moves the ship from
 * every gamepad, steps the exhaust particles, fades the HUD and level banner, and builds the
 * zero-padded score strings. When life reaches zero it sets gameover, and the game-over branch
 * later in the same call takes over. Draw reads the same fields: in gamestate 10 it renders smoke,
 * ship, flames, shield, storm and banner, and after a game over it renders the game-over panel.
 * Initialize must run before Draw because it creates the SpriteBatch that both passes use.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace LethalOrigins
{
    /// <summary>
    /// This is a game component that implements IUpdateable.
    /// </summary>
    public class heros : Microsoft.Xna.Framework.DrawableGameComponent
    {
        GraphicsDeviceManager m_graphics;     // Stores a reference for our GraphicsDeviceManager
        Game1 m_game;                         // Stores a reference for our XNA game.
        ContentManager m_content;             // Stores a reference for our ContentManager.
        /// <summary>
        /// Created in Initialize rather than in the constructor, so it is null until Initialize has
        /// run; each Draw pass opens and closes it with its own Begin and End pair.
        /// </summary>
        SpriteBatch affiche_heros;            // This is our SpriteBatch variable.

        /// <summary>
        /// Only stores the three references; the SpriteBatch is built later, in Initialize.
        /// </summary>
        public heros(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }

        /// <summary>
        /// Allows the game component to perform any initialization it needs to before starting
        /// to run.  This is where it can query for any required services and load content.
        /// </summary>
        public override void Initialize()
        {
            // The SpriteBatch is bound to the device held by the GraphicsDeviceManager passed in
            // at construction.
            affiche_heros = new SpriteBatch(m_graphics.GraphicsDevice);
            base.Initialize();
        }

        /// <summary>
        /// Allows the game component to update itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        public override void Update(GameTime gameTime)
        {
            // All in-play logic runs only in gamestate 10 with no game over; the game-over, guide
            // and victory checks further down sit outside this block and are tested on every
            // update.
            if (Game1.gamestate == 10 && Game1.gameover == 0)
            {
                // shieldtoucheheros counts down by one per update until it reaches zero; Draw uses
                // it as the alpha of the SHIELD ON label, so the label fades as the timer runs
                // out.
                if (Game1.shieldtoucheheros > 0)
                    Game1.shieldtoucheheros--;

                // voile only counts down once the shield timer is below 80, so it holds its value
                // while the shield timer is still at 80 or above.
                if (Game1.voile > 0 && Game1.shieldtoucheheros < 80)
                    Game1.voile--;

                // At zero or negative life, nine explosions are queued around the ship: two
                // identical sets of three at fixed 20-pixel diagonal offsets, then three at
                // offsets taken from NextValue(50) in different diagonal directions.
                if (Game1.life <= 0)
                {
                    enemy.ajoutexplosion2((int)Game1.heroxy.X, (int)Game1.heroxy.Y, 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X - 20, (int)Game1.heroxy.Y + 20, 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X + 20, (int)Game1.heroxy.Y - 20, 50, 50);

                    enemy.ajoutexplosion2((int)Game1.heroxy.X, (int)Game1.heroxy.Y, 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X - 20, (int)Game1.heroxy.Y + 20, 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X + 20, (int)Game1.heroxy.Y - 20, 50, 50);

                    enemy.ajoutexplosion2((int)Game1.heroxy.X + Game1.MyRandom.NextValue(50), (int)Game1.heroxy.Y + Game1.MyRandom.NextValue(50), 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X - Game1.MyRandom.NextValue(50), (int)Game1.heroxy.Y + Game1.MyRandom.NextValue(50), 50, 50);
                    enemy.ajoutexplosion2((int)Game1.heroxy.X + Game1.MyRandom.NextValue(50), (int)Game1.heroxy.Y - Game1.MyRandom.NextValue(50), 50, 50);

                    Game1.sound.PlayCue("bigexplo");

                    // pauseclavier becomes 40, and the B test in the game-over branch requires
                    // zero, so a B held at the moment of death does not leave the screen in this
                    // same update.
                    Game1.pauseclavier = 40;

                    // The game-over branch below tests gameover later in this same call, so the
                    // game-over cue and the music stop happen on the frame of death; from the next
                    // update, the in-play block is skipped.
                    Game1.gameover = 1;
                }

                // In the top 150 pixels the HUD alphas drop by 6 per update, and elsewhere they
                // rise by 6. From 245, visuhud steps 239, 233, ... 47, 41 and stops, and rising
                // from 41 it returns exactly to 245; visuhud2 moves between 41 and 155 in the same
                // way.
                if (Game1.heroxy.Y < 150f)
                {
                    if (Game1.visuhud > 45)
                        Game1.visuhud = Game1.visuhud - 6;

                    if (Game1.visuhud2 > 45)
                        Game1.visuhud2 = Game1.visuhud2 - 6;
                }
                else
                {
                    if (Game1.visuhud < 245)
                        Game1.visuhud = Game1.visuhud + 6;

                    if (Game1.visuhud2 < 155)
                        Game1.visuhud2 = Game1.visuhud2 + 6;
                }



                // Pads the score to nine digits with a zero prefix chosen by range. Neighbouring
                // ranges share their end values, and the later test wins: score 10 first becomes
                // 0000000010, then the second test overwrites it with 000000010. Score 5 gives
                // 000000005 and 1234 gives 000001234. A negative score, or one of 100000000 or
                // more, matches no test, so scorep keeps its previous text.
                if ((Game1.score <= 10 & Game1.score >= 0))
                {
                    Game1.scorep = "00000000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 100) & (Game1.score >= 10))
                {
                    Game1.scorep = "0000000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 1000) & (Game1.score >= 100))
                {
                    Game1.scorep = "000000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 10000) & (Game1.score >= 1000))
                {
                    Game1.scorep = "00000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 100000) & (Game1.score >= 10000))
                {
                    Game1.scorep = "0000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 1000000) & (Game1.score >= 100000))
                {
                    Game1.scorep = "000" + Convert.ToString(Game1.score);
                }
                if ((Game1.score <= 10000000) & (Game1.score >= 1000000))
                {
                    Game1.scorep = "00" + Convert.ToString(Game1.score);
                }
                if ((Game1.score < 100000000) & (Game1.score >= 10000000))
                {
                    Game1.scorep = "0" + Convert.ToString(Game1.score);
                }






                // Same padding for the high score. It runs before the comparison below raises
                // highscore, so a new record shows up in highscorep one update later.
                if ((Game1.highscore <= 10 & Game1.highscore >= 0))
                {
                    Game1.highscorep = "00000000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 100) & (Game1.highscore >= 10))
                {
                    Game1.highscorep = "0000000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 1000) & (Game1.highscore >= 100))
                {
                    Game1.highscorep = "000000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 10000) & (Game1.highscore >= 1000))
                {
                    Game1.highscorep = "00000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 100000) & (Game1.highscore >= 10000))
                {
                    Game1.highscorep = "0000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 1000000) & (Game1.highscore >= 100000))
                {
                    Game1.highscorep = "000" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore <= 10000000) & (Game1.highscore >= 1000000))
                {
                    Game1.highscorep = "00" + Convert.ToString(Game1.highscore);
                }
                if ((Game1.highscore < 100000000) & (Game1.highscore >= 10000000))
                {
                    Game1.highscorep = "0" + Convert.ToString(Game1.highscore);
                }


                if (Game1.score > Game1.highscore)
                    Game1.highscore = Game1.score;


                // All four pads are read on each update, and any of them can steer the single
                // shared ship, so moves from several pads add up within one update.
                for (PlayerIndex i = PlayerIndex.One; i <= PlayerIndex.Four; i++)
                {
                    {
                        // Get XNA gamepad state
                        GamePadState state = GamePad.GetState(i);
                        // Start pauses by switching to gamestate 15, but only when pauseclavier is
                        // zero and neither game over nor victory is set. Setting pauseclavier to
                        // 50 makes the remaining pads in this loop fail the zero test, so one
                        // press pauses once.
                        if ((state.Buttons.Start == ButtonState.Pressed && Game1.pauseclavier == 0)&& Game1.gameover == 0 && Game1.victory == 0)
                        {
                            Game1.pauseclavier = 50;
                            Game1.gamestate = 15;
                        }

                        // On level 31 the ship is pushed left by speedship while X is above 400.
                        // The test sits inside the pad loop, so it is applied on each of the four
                        // iterations for as long as X stays above 400.
                        if (Game1.level == 31)
                        {
                            if (Game1.heroxy.X > 400)
                                Game1.heroxy.X = Game1.heroxy.X - Game1.speedship;
                        }



                        // Stick or D-pad left moves the ship by speedship. The bound is tested
                        // before the step, so X can finish up to speedship below 10; the other
                        // three directions work the same way.
                        if (((GamePad.GetState(i).ThumbSticks.Left.X < 0) || (GamePad.GetState(i).DPad.Left == ButtonState.Pressed)))
                        {
                            if (Game1.heroxy.X > 10)
                            {
                                Game1.heroxy.X = Game1.heroxy.X - Game1.speedship;
                            }
                            // controllingPlayer ends up as the last pad, in loop order, that
                            // pushed in any direction during this update.
                            Game1.controllingPlayer = i;
                        }


                        // Right movement also sets this pad's boost2 flag, which Draw uses to
                        // stack extra reactor sprites; any other input clears the flag.
                        if (((GamePad.GetState(i).ThumbSticks.Left.X > 0) || (GamePad.GetState(i).DPad.Right == ButtonState.Pressed)))
                        {
                            if (Game1.heroxy.X < 1200)
                            {
                                Game1.heroxy.X = Game1.heroxy.X + Game1.speedship;
                            }
                            Game1.boost2[(int)i] = 1;
                            Game1.controllingPlayer = i;
                        }
                        else
                            Game1.boost2[(int)i] = 0;


                        // Up sets vagueheros2 for this pad, and the flag is rewritten on every
                        // update, so it means "pushed this frame" and drives the ship tilt below.
                        if (((GamePad.GetState(i).ThumbSticks.Left.Y > 0 || (GamePad.GetState(i).DPad.Up == ButtonState.Pressed))))
                        {
                            Game1.controllingPlayer = i;
                            if (Game1.heroxy.Y > 10)
                            {
                                Game1.heroxy.Y = Game1.heroxy.Y - Game1.speedship;
                            }
                            Game1.vagueheros2[(int)i] = 1;
                        }
                        else
                            Game1.vagueheros2[(int)i] = 0;

                        // Down moves the ship toward Y 670 and sets vagueheros to 2, not 1,
                        // because 2 is the value the tilt test below checks for.
                        if (((GamePad.GetState(i).ThumbSticks.Left.Y < 0 || (GamePad.GetState(i).DPad.Down == ButtonState.Pressed))))
                        {
                            Game1.controllingPlayer = i;
                            if (Game1.heroxy.Y < 670)
                            {
                                Game1.heroxy.Y = Game1.heroxy.Y + Game1.speedship;
                            }
                            Game1.vagueheros[(int)i] = 2;
                        }
                        else
                            Game1.vagueheros[(int)i] = 0;
                    }

                }


                // animship selects the frame from anim_hero: any pad pushing up moves it one step
                // toward 0, and any pad pushing down one step toward 32, so both can apply in one
                // update and cancel out.
                if (Game1.vagueheros2[0] == 1 || Game1.vagueheros2[1] == 1 || Game1.vagueheros2[2] == 1 || Game1.vagueheros2[3] == 1)
                {
                    if (Game1.animship > 0)
                        Game1.animship--;
                }

                if (Game1.vagueheros[0] == 2 || Game1.vagueheros[1] == 2 || Game1.vagueheros[2] == 2 || Game1.vagueheros[3] == 2)
                {
                    if (Game1.animship < 32)
                        Game1.animship++;
                }



                // Get XNA keyboard state
                KeyboardState ks = Keyboard.GetState();
                // When no pad is pushing up or down and neither keyboard arrow is held, animship
                // eases one step per update back to frame 16; from 20 it takes four updates (19,
                // 18, 17, 16).
                if (ks.IsKeyDown(Keys.Down) == false)
                {
                    if (Keyboard.GetState().IsKeyDown(Keys.Up) == false
                        && Game1.vagueheros[0] == 0 && Game1.vagueheros[1] == 0 && Game1.vagueheros[2] == 0
                            && Game1.vagueheros[3] == 0
                                && Game1.vagueheros2[0] == 0 && Game1.vagueheros2[1] == 0 && Game1.vagueheros2[2] == 0
                                    && Game1.vagueheros2[3] == 0)
                    {
                        if (Game1.animship > 16)
                            Game1.animship--;
                        if (Game1.animship < 16)
                            Game1.animship++;
                    }
                }

                // Exhaust particles use indices 1 to 49 of part, and index 0 is touched by neither
                // loop. Each update first lowers every particle's alpha by 20.
                for (int go = 1; go < 50; go++)
                {
                    Game1.part[go].color = Game1.part[go].color - 20;
                }
                for (int go = 1; go < 50; go++)
                {
                    // Speed changes by gravity minus velocity on each update, xoff is the vertical
                    // drift, and X moves left by speed, so the particles stream to the left of the
                    // ship.
                    Game1.part[go].speed = Game1.part[go].speed - (Game1.part[go].velocity) + (Game1.gravity);
                    Game1.part[go].Y = Game1.part[go].Y + Game1.part[go].xoff;
                    Game1.part[go].X = Game1.part[go].X - Game1.part[go].speed;

                    // A particle is recycled when it is more than 224 pixels left of the ship,
                    // leaves the vertical band from -64 to 780, or has faded below 10. Fading
                    // alone triggers this on the thirteenth update after a respawn: 255 falls to
                    // 15 after 12 updates, and the thirteenth brings it to -5.
                    if (Game1.part[go].X < ((int)Game1.heroxy.X) - 224 || Game1.part[go].Y < (-64) || Game1.part[go].Y > 780 || Game1.part[go].color < 10)
                    {
                        // A respawned particle starts 15 pixels left of and 43 below the ship's
                        // corner, with new random drift and speed, velocity 0.2 and full alpha
                        // 255.
                        Game1.part[go].X = ((int)Game1.heroxy.X) - 15;
                        Game1.part[go].Y = ((int)Game1.heroxy.Y) + 43;
                        Game1.part[go].xoff = (Game1.MyRandom.NextValue(100) / 200 * Game1.strength) + (Game1.MyRandom.NextValue(100) / 200 * Game1.strength);
                        Game1.part[go].velocity = 0.2f;
                        Game1.part[go].speed = ((Game1.MyRandom.NextValue(100) / 35)) * 10;
                        Game1.part[go].color = 255;
                    }
                }

                // Level intro sequence: in startlevel 0 the banner alpha viewlevel rises by one
                // per update to 255, and viewhud rises to 155; from 0 that takes 255 updates. In
                // startlevel 1 both fade back to 0, and startlevel 2 ends the sequence. Draw shows
                // the banner only in states 0 and 1.
                if (Game1.startlevel == 0)
                {
                    if (Game1.viewhud < 155)
                        Game1.viewhud++;
                    if (Game1.viewlevel < 255)
                        Game1.viewlevel++;
                    if (Game1.viewlevel == 255)
                        Game1.startlevel = 1;
                }

                if (Game1.startlevel == 1)
                {
                    if (Game1.viewhud > 0)
                        Game1.viewhud--;
                    if (Game1.viewlevel > 0)
                        Game1.viewlevel--;
                    if (Game1.viewlevel == 0)
                        Game1.startlevel = 2;
                }

                // anglee16 spins the shield and storm sprites. SpriteBatch reads it as radians, so
                // it wraps after a full turn.
                Game1.anglee16 += 0.1f;
                if (Game1.anglee16 > MathHelper.TwoPi)
                    Game1.anglee16 = 0;
            }

            // gameovervoice latches so the cue plays once per game over; nothing in this class
            // sets it back to 0.
            if (Game1.gameover == 1)
            {
                if (Game1.gameovervoice == 0)
                {
                    Game1.gameovervoice = 1;
                    Game1.sound.PlayCue("gameover");
                }
                // musique3 and musique4 are stopped only if they exist and are playing.
                if (Game1.musique3 != null)
                {
                    if (Game1.musique3.IsPlaying == true)
                        Game1.musique3.Stop(AudioStopOptions.Immediate);
                }
                if (Game1.musique4 != null)
                {
                    if (Game1.musique4.IsPlaying == true)
                        Game1.musique4.Stop(AudioStopOptions.Immediate);
                }

                for (PlayerIndex i = PlayerIndex.One; i <= PlayerIndex.Four; i++)
                {
                    // Get XNA gamepad state
                    GamePadState state = GamePad.GetState(i);
                    // B with pauseclavier at zero saves the high score, clears the game through
                    // raz, stops the music and goes to gamestate 40. Setting pauseclavier to 10
                    // makes the remaining pads in this loop fail the zero test, so the save runs
                    // once per press.
                    if ((state.Buttons.B == ButtonState.Pressed&& Game1.pauseclavier ==0))
                    {
                        Game1.gameover = 0;
                        Game1.savedata.highscore = Game1.highscore;
                        Game1.SaveGameXBOX360();
                        Game1.pauseclavier = 10;
                        Game1.raz();
                        Game1.musique.Stop(AudioStopOptions.Immediate);
                        Game1.etat_loading = 0;
                        Game1.gamestate = 40;
                    }
                }
            }

            // Opening the system guide during play pauses the game just as Start does, but without
            // the pauseclavier check.
            if (Guide.IsVisible == true && Game1.gamestate == 10)
            {
                Game1.pauseclavier = 50;
                Game1.gamestate = 15;
            }

            // Victory handling is tested on every update, whatever the gamestate, while victory is
            // 1; nothing in this class clears victory.
            if (Game1.victory == 1)
            {
                // Two saved trophy fields are compared with fixed strings, and when both match a
                // third field is set; the save on a B press then stores it with the high score.
                if (Game1.savedata.trophy5 == "apooemdkcoeff255" && Game1.savedata.trophy7 == "pa89xaxazbvc1578")
                {
                    Game1.savedata.trophy8 = "p789x7a2f50gppur";
                }

                for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++)
                {
                    // Same one-shot rule as the game-over branch: setting pauseclavier to 20 keeps
                    // the other pads in this loop from repeating the save.
                    if (GamePad.GetState(player).Buttons.B == ButtonState.Pressed && Game1.pauseclavier == 0)
                    {
                        Game1.savedata.highscore = Game1.highscore;
                        Game1.SaveGameXBOX360();
                        Game1.pauseclavier = 20;

                        // In the full version, challenge levels (20 and up) return to gamestate
                        // 40. Earlier levels go to gamestate 42 after advancing by one, but not
                        // beyond 5, so level 5 stays at 5. Trial mode always returns to gamestate
                        // 40, with etat_loading set to 1 instead of 0.
                        if (Guide.IsTrialMode == false)
                        {
                            if (Game1.level >= 20)
                            {
                                Game1.raz();
                                Game1.musique.Stop(AudioStopOptions.Immediate);
                                Game1.etat_loading = 0;
                                Game1.gamestate = 40;
                            }
                            else
                            {
                                if (Game1.level < 5)
                                    Game1.level++;

                                Game1.raz();
                                Game1.musique.Stop(AudioStopOptions.Immediate);
                                Game1.etat_loading = 0;
                                Game1.gamestate = 42;
                            }
                        }
                        else
                        {
                            Game1.raz();
                            Game1.pauseclavier = 10;
                            Game1.musique.Stop(AudioStopOptions.Immediate);
                            Game1.etat_loading = 1;
                            Game1.gamestate = 40;
                        }
                    }
                }
            }

            base.Update(gameTime);
        }

        /// <summary>
        /// Draw has two independent passes, each with its own Begin and End: the play scene for
        /// gamestate 10 without a game over, and the game-over panel. On the update that sets
        /// gameover, only the second pass draws.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            if (Game1.gamestate == 10 && Game1.gameover == 0)
            {

                affiche_heros.Begin();

                // DEBUT DE LA BOUCLE d'ecriture

                if(Game1.level==4)
                affiche_heros.Draw(Game1.shadow, new Rectangle((int)Game1.heroxy.X ,((int)Game1.heroxy.Y ),128,128), new Color((byte)255, (byte)255, (byte)255, (byte)155));


                // Smoke particles are drawn as 60-pixel squares with part color as alpha, so they
                // fade with Update's countdown. Only this one Draw belongs to the loop; the braced
                // block after it runs once.
                for (int go = 1; go < 50; go++)
                    affiche_heros.Draw(Game1.txtherofume, new Rectangle((int)Game1.part[go].X, ((int)Game1.part[go].Y - 25), 60, 60), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.part[go].color));
                    {
                        // On levels 27, 32 and 33, flame sprites are layered over all 49
                        // particles: one set once scroll_course passes 10, and a second, larger
                        // set shifted 30 pixels left once it passes 15.
                        if (Game1.scroll_course > 10)
                        {
                            if (Game1.level == 27 || Game1.level == 32 || Game1.level == 33)
                            {
                                for (int go = 1; go < 50; go++)
                                    affiche_heros.Draw(Game1.megaflame2, new Rectangle((int)Game1.part[go].X, ((int)Game1.part[go].Y - 35), 80, 80), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.part[go].color));
                            }
                        }
                        if (Game1.scroll_course > 15)
                        {
                            if (Game1.level == 27 || Game1.level == 32 || Game1.level == 33)
                            {
                                for (int go = 1; go < 50; go++)
                                    affiche_heros.Draw(Game1.megaflame2, new Rectangle((int)Game1.part[go].X - 30, ((int)Game1.part[go].Y - 45), 100, 100), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.part[go].color));
                            }
                        }

                    }

                    // Update moves animship only within 0 to 32, so anim_hero needs at least 33
                    // frames. The reactor sprite drawn after the ship sits 100 pixels to its left.
                    affiche_heros.Draw(Game1.anim_hero[Game1.animship], new Rectangle((int)Game1.heroxy.X, (int)Game1.heroxy.Y, 120, 80), Color.White);
                    affiche_heros.Draw(Game1.txtreac, new Rectangle((int)Game1.heroxy.X - 100, (int)Game1.heroxy.Y + 5, 144, 80), Color.White);


                    if (Game1.scroll_course > 15)
                        if (Game1.level == 27)
                            affiche_heros.Draw(Game1.megaflame1, new Rectangle((int)Game1.heroxy.X - 55, ((int)Game1.heroxy.Y-40), 208, 180), new Color((byte)255, (byte)255, (byte)255, (byte)55));

                    // Boost from Game1.boost, or from any pad pushing right, draws the reactor
                    // sprite twice more on top of the first, stacking three copies.
                    if (Game1.boost == 1 || Game1.boost2[0] == 1 || Game1.boost2[1] == 1 || Game1.boost2[2] == 1 || Game1.boost2[3] == 1)
                    {
                        affiche_heros.Draw(Game1.txtreac, new Rectangle((int)Game1.heroxy.X - 100, (int)Game1.heroxy.Y + 5, 144, 80), Color.White);
                        affiche_heros.Draw(Game1.txtreac, new Rectangle((int)Game1.heroxy.X - 100, (int)Game1.heroxy.Y + 5, 144, 80), Color.White);
                    }

                    // While touche_temp is above zero, a full-screen 1280 by 720 overlay and a hit
                    // sprite over the ship both use it as alpha.
                    if (Game1.touche_temp > 0)
                    {

                        affiche_heros.Draw(Game1.txtbrouille, new Rectangle(0, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.touche_temp));
                        affiche_heros.Draw(Game1.txt_touche, new Rectangle((int)Game1.heroxy.X, (int)Game1.heroxy.Y - 20, 120, 120), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.touche_temp));

                    }


                    // Level 3 storm: only entries with N equal to 1 are drawn. Type 2 draws a
                    // streak at its own position plus a copy jittered around the ship. Other
                    // entries with tx not equal to 2 spin against anglee16 around pixel (16, 16),
                    // and the rest draw as a ty-sized square with alpha V.
                    if (Game1.level == 3)
                    {
                        for (int e = 0; e < 50; e++)
                        {
                            if (Game1.tempete[e].N == 1)
                            {

                                if (Game1.tempete[e].T == 2)
                                {
                                    affiche_heros.Draw(Game1.txtdecor8, new Rectangle(Game1.tempete[e].X, Game1.tempete[e].Y, 128, 64), new Color((byte)255, (byte)255, (byte)255, (byte)105));
                                    affiche_heros.Draw(Game1.txtdecor8, new Rectangle((int)Game1.heroxy.X + Game1.MyRandom.NextValue(50), (int)Game1.heroxy.Y + Game1.MyRandom.NextValue(50), 128, 64), new Color((byte)255, (byte)255, (byte)255, (byte)85));
                                }
                                else
                                    if (Game1.tempete[e].tx != 2)
                                        affiche_heros.Draw(Game1.txtdecor7, new Vector2(Game1.tempete[e].X, Game1.tempete[e].Y), null, Color.White, -Game1.anglee16, new Vector2(16, 16), 1f, SpriteEffects.None, 0.5f);
                                    else
                                        affiche_heros.Draw(Game1.txtdecor7, new Rectangle(Game1.tempete[e].X, Game1.tempete[e].Y, Game1.tempete[e].ty, Game1.tempete[e].ty), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.tempete[e].V));
                            }
                        }
                    }


                    // The label fades with the shield countdown. Two shield sprites, centred 50
                    // pixels right of and below the ship's corner, spin in opposite directions
                    // around origin (100, 100); the second is drawn at alpha 185.
                    if (Game1.shieldtoucheheros > 0)
                    {
                        affiche_heros.DrawString(Game1.font3, "SHIELD ON", new Vector2((int)Game1.heroxy.X - 30, ((int)Game1.heroxy.Y - 30)),
                    new Color((byte)255, (byte)255, (byte)255, (byte)Game1.shieldtoucheheros));

                        affiche_heros.Draw(Game1.shield, new Vector2((int)Game1.heroxy.X + 50, ((int)Game1.heroxy.Y + 50)),
                            null, Color.White, Game1.anglee16, new Vector2(100, 100),
                                                                  1f, SpriteEffects.None, 0.5f);
                        affiche_heros.Draw(Game1.shield2, new Vector2((int)Game1.heroxy.X + 50, ((int)Game1.heroxy.Y + 50)),
                            null, new Color((byte)255, (byte)255, (byte)255, (byte)185), -Game1.anglee16, new Vector2(100, 100),
                                                                  1f, SpriteEffects.None, 0.5f);
                    }
                    // Level 3 drops use their own size (tx by ty) and alpha V; the gameover test
                    // repeats the one on the enclosing block.
                    if (Game1.level == 3 && Game1.gameover == 0)
                    {
                        for (int e = 0; e < 50; e++)
                        {
                            if (Game1.drops[e].N == 1)
                            {
                                affiche_heros.Draw(Game1.txtdynadecor3, new Rectangle(Game1.drops[e].X, Game1.drops[e].Y, Game1.drops[e].tx, Game1.drops[e].ty), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.drops[e].V));
                            }
                        }
                    }


                    // The banner is centred in a width of credit1x + 1280. Levels 1 to 5 use
                    // level_text entries 2 to 6. Challenges use level - 19, so level 20 shows
                    // "CHALLENGE 1" with challenge_text[1].
                    if (Game1.startlevel == 0 || Game1.startlevel == 1)
                    {
                        // The plate uses viewhud, which peaks at 155, so it stays partly
                        // transparent while the text above it fades up to 255 with viewlevel.
                        affiche_heros.Draw(Game1.txthudlevel, new Rectangle(0, 210, 1280, 300), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewhud));

                        if (Game1.level == 1)
                        {
                            affiche_heros.DrawString(Game1.font6, "LEVEL 1", new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("LEVEL 1").X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.level_text[2], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.level_text[2]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                        }
                        if (Game1.level == 2)
                        {
                            affiche_heros.DrawString(Game1.font6, "LEVEL 2", new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("LEVEL 2").X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.level_text[3], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.level_text[3]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));

                        }

                        if (Game1.level == 3)
                        {
                            affiche_heros.DrawString(Game1.font6, "LEVEL 3", new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("LEVEL 3").X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.level_text[4], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.level_text[4]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));

                        }

                        if (Game1.level == 4)
                        {
                            affiche_heros.DrawString(Game1.font6, "LEVEL 4", new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("LEVEL 4").X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.level_text[5], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.level_text[5]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));

                        }

                        if (Game1.level == 5)
                        {
                            affiche_heros.DrawString(Game1.font6, "LEVEL 5", new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("LEVEL 5").X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.level_text[6], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.level_text[6]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));

                        }

                        // Every level from 20 up takes this branch, so challenge_text must have an
                        // entry at index level - 19 for each such level.
                        if (Game1.level >= 20)
                        {
                            affiche_heros.DrawString(Game1.font6, "CHALLENGE " + (Game1.level - 19), new Vector2(((Game1.credit1x + 1280) - Game1.font6.MeasureString("CHALLENGE " + (Game1.level - 19)).X) / 2,
                                260), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));
                            affiche_heros.DrawString(Game1.font3, Game1.challenge_text[Game1.level - 19], new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.challenge_text[Game1.level - 19]).X) / 2,
                                360), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.viewlevel));

                        }
                    }
                
                // FIN DE LA BOUCLE D'ECRITURE

                affiche_heros.End();
            }

            // Game-over pass: a fixed panel, then gameover_text below it (nothing when it is
            // null), and on challenge levels (above 19) the failed message, centred at y 210 the
            // same way as the banner.
            if (Game1.gameover == 1)
            {
                affiche_heros.Begin();

                affiche_heros.Draw(Game1.txtgameover, new Rectangle(260, 280, 760, 160), Color.White);

                affiche_heros.DrawString(Game1.font3, Game1.gameover_text ?? "", new Vector2(340f, 396f), Color.White);
                
                if (Game1.level > 19)
                    affiche_heros.DrawString(Game1.font3, Game1.failed, new Vector2(((Game1.credit1x + 1280) - Game1.font3.MeasureString(Game1.failed).X) / 2,210), Color.White);


                affiche_heros.End();
            }
        }


    }

}
