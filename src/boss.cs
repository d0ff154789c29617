/*
 * Runs and draws the end-of-level bosses for five levels as an XNA DrawableGameComponent. Almost
 * all of its state lives in static fields of Game1 that other code also reads and writes. While
 * Game1.gamestate is 10, Update branches on Game1.level and moves Game1.boss through 1 (fighting
 * until bossl drops to 0), 2 (sinking with explosions) and 3 (victory flags and a stored trophy
 * string). Shots on boss parts are detected through weapons.touchearme, and contact damage goes
 * through enemy.toucheheros when Game1.heroRectangle_p overlaps a harmful rectangle. Draw repeats
 * most of the hit rectangles as sprite rectangles, so a moved hit box usually needs its matching
 * Draw call moved too.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace LethalOrigins
{
    /// <summary>
    /// Game component that is updated and drawn once per frame. Every timer and speed below is
    /// counted in frames and pixels per frame, not in seconds.
    /// </summary>
    public class boss : Microsoft.Xna.Framework.DrawableGameComponent
    {
        /// <summary>
        /// Kept so that Initialize can reach GraphicsDevice; the SpriteBatch cannot be built until
        /// that device exists.
        /// </summary>
        private GraphicsDeviceManager m_graphics;
        Game1 m_game;
        private ContentManager m_content;
        /// <summary>
        /// The one SpriteBatch that all five level branches of Draw share. It stays null until
        /// Initialize runs, and each Draw wraps all boss sprites in a single Begin/End pair on it.
        /// </summary>
        SpriteBatch affiche_boss;

        /// <summary>
        /// Only stores references. The SpriteBatch is created later in Initialize, because the
        /// graphics device may not be ready when components are constructed.
        /// </summary>
        public boss(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }

        public override void Initialize()
        {
            // XNA calls Initialize on components before their first Draw, so affiche_boss is in
            // place by the time Draw uses it.
            affiche_boss = new SpriteBatch(m_graphics.GraphicsDevice);
            base.Initialize();
        }

        /// <summary>
        /// Advances the active boss by one frame. After the gamestate check, deroule_boss and the
        /// boss_affv fade are updated on every call, even outside gamestate 10.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            if (Game1.gamestate == 10)
            {
                // Level 1 boss: an eye weak point, a wobbling gun arm, a rising grapple column and
                // a shield wall, each switched on as bossl falls.
                if (Game1.level == 1)
                {
                    if (Game1.boss > 0)
                    {
                        // Boss value 1 is the fight itself; 2 is the sinking death sequence below;
                        // 3 triggers the single victory step.
                        if (Game1.boss == 1)
                        {
                            // boss_flash is set to 5 by a shield hit and counts down here. Draw
                            // tints the shield red while it is non-zero.
                            if (Game1.boss_flash > 0)
                            {
                                Game1.boss_flash -= 1;
                            }
                            // Entry slide of 2 pixels per frame. The value stops at 680 from an
                            // even start and at 679 from an odd start, for example 681 goes to
                            // 679.
                            if (Game1.bossx > 680)
                            {
                                Game1.bossx -= 2;
                            }
                            // Ping-pong body animation: bossf steps once every 4 frames, up while
                            // bosss is 1 and down while it is 2, turning at 12 and at 1. Draw
                            // indexes boss_anim[bossf] with it. The exact test on 4 means bossfp
                            // must enter below 4, or it never wraps.
                            Game1.bossfp += 1;
                            if (Game1.bossfp == 4)
                            {
                                Game1.bossfp = 0;
                                if (Game1.bosss == 1)
                                {
                                    Game1.bossf += 1;
                                }
                                if (Game1.bosss == 2)
                                {
                                    Game1.bossf -= 1;
                                }
                                // The direction flips after the step, so bossf touches 12 and 1
                                // and then reverses. The frames run 1,2,…,12,11,…,1, and each is
                                // held for 4 frames.
                                if (Game1.bossf == 12)
                                {
                                    Game1.bosss = 2;
                                }
                                if (Game1.bossf == 1)
                                {
                                    Game1.bosss = 1;
                                }
                            }
                            // bossrp is raised and compared with 1 in the same frame. If it starts
                            // at 0, bossfr advances every frame and loops through 1..7, which are
                            // the boss_reac indices Draw uses for the reactor flames.
                            Game1.bossrp += 1;
                            if (Game1.bossrp == 1)
                            {
                                Game1.bossrp = 0;
                                Game1.bossfr += 1;
                                if (Game1.bossfr > 7)
                                {
                                    Game1.bossfr = 1;
                                }
                            }

                            // Death check. It runs before this frame's hit tests, so the hit that
                            // brings bossl to 0 only switches the boss to phase 2 on the next
                            // frame. boss_voile and boss_explose start at 255 because Draw uses
                            // them as alpha bytes and phase 2 counts them down.
                            if (Game1.bossl <= 0)
                            {
                                Game1.boss = 2;
                                Game1.sound.PlayCue("death");
                                Game1.boss_voile = 255;
                                Game1.boss_explose = 255;
                                Game1.vibration = 120;
                                Game1.boss_bouclier_v = 0;
                                // Stops the level music cue as authored, then replaces
                                // Game1.musique with a new "victory" cue and starts it.
                                Game1.musique.Stop(AudioStopOptions.AsAuthored);
                                Game1.musique = Game1.sound.GetCue("victory");
                                Game1.musique.Play();
                            }

                            // The eye rectangle is the same rectangle Draw uses for txttoucheboss,
                            // so the visible eye is exactly the weak point. The body rectangle,
                            // 488×412 at +160,+20, is smaller than the 668×432 body sprite and
                            // only hurts the hero.
                            Rectangle boss1_eye = new Rectangle(Game1.bossx + 313, Game1.bossy + Game1.tempor - 15, 50, 50);
                            Rectangle boss1_body = new Rectangle(Game1.bossx + 160, Game1.bossy + Game1.tempor + 20, 488, 412);
                            // Each frame a weapon overlaps the eye, the boss loses 1 life and the
                            // score gains 5. The impact and the score popup each draw their own
                            // random x offset, so they can appear up to 50 pixels apart.
                            if (weapons.touchearme(boss1_eye))
                            {
                                Game1.bosshitpause = 5;
                                Game1.sound.PlayCue("death");
                                enemy.addimpact(Game1.bossx + 300 + Game1.MyRandom.NextValue(50), Game1.bossy + Game1.tempor - 15);
                                enemy.ajoutscoring(5, (Game1.bossx + 300 + Game1.MyRandom.NextValue(50)), Game1.bossy + Game1.tempor - 15);
                                Game1.score += 5;
                                Game1.bossl -= 1;
                            }
                            // Contact damage needs three things: touche_temp at 0, no shield left
                            // (shieldvalue ≤ 0) and no game over. The same three-part test guards
                            // every enemy.toucheheros call in this method.
                            if (Game1.heroRectangle_p.Intersects(boss1_body))
                            {
                                if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                {
                                    enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                }
                            }
                            // Set to 5 on an eye hit and reduced here in the same frame. Draw
                            // therefore sees 4 right after a hit and shows boss_hit for 4 frames.
                            if (Game1.bosshitpause > 0)
                            {
                                Game1.bosshitpause -= 1;
                            }

                            // Vertical wobble for the gun arm, between -50 and 50 pixels. It is a
                            // sine of Game1.ballo, which this method reads but does not change.
                            // Draw also uses it to shake the falling shield sideways.
                            Game1.tempor2 = (int)(50 * Math.Sin(Game1.ballo * 3.14 * 70));
                            // The arm follows the body in at 1 pixel per frame until it is 239
                            // pixels right of bossx. With bossx at 680 it stops at 919.
                            if (Game1.boss_armex > Game1.bossx + 239)
                            {
                                Game1.boss_armex -= 1;
                            }
                            // boss_armes is the arm's vertical direction: 0 moves down and 1 moves
                            // up, 2 pixels per frame. It bounces between 90 and 500, so a full
                            // sweep takes about 205 frames each way.
                            if (Game1.boss_armes == 0)
                            {
                                Game1.boss_armey += 2;
                            }
                            if (Game1.boss_armes == 1)
                            {
                                Game1.boss_armey -= 2;
                            }
                            if (Game1.boss_armey > 500)
                            {
                                Game1.boss_armes = 1;
                            }
                            if (Game1.boss_armey < 90)
                            {
                                Game1.boss_armes = 0;
                            }
                            // Firing is allowed once the arm has come on screen past x 1050. This
                            // method sets boss_tir to 1 but never back to 0.
                            if (Game1.boss_armex < 1050)
                            {
                                Game1.boss_tir = 1;
                            }
                            if ((Game1.boss_tir == 1) && (Game1.gameover == 0))
                            {
                                // A fresh random draw every frame with boss_freq as its argument,
                                // and a shot whenever it equals 2. Making boss_freq smaller, as
                                // happens below 90 life, makes that match more likely.
                                Game1.boss_alea = Game1.MyRandom.NextValue(Game1.boss_freq);
                                if (Game1.boss_alea == 2)
                                {
                                    // The shot starts at the arm's left edge, 20 pixels below its
                                    // wobbling top, so it leaves from the drawn arm.
                                    enemy.ajout_tir_alien(Game1.boss_armex, (Game1.boss_armey + Game1.tempor2 + 20), 1, 3, 33, 33);
                                }
                            }
                            // Life thresholds are checked every frame after the hits. At bossl
                            // 100, for example, boss_freq is unchanged, the column (boss_arme2) is
                            // on and the shield starts. Below 90 all three apply.
                            if (Game1.bossl < 90)
                            {
                                Game1.boss_freq = 10;
                            }
                            if (Game1.bossl < 120)
                            {
                                Game1.boss_arme2 = 1;
                            }
                            // The boss_arme3 < 2 guard stops a destroyed shield (2) or a finished
                            // one (3) from being brought back by the threshold test on a later
                            // frame.
                            if ((Game1.bossl < 110) && (Game1.boss_arme3 < 2))
                            {
                                Game1.boss_arme3 = 1;
                            }
                            // Shield wall phase. The hit box is 140×720 at fixed x 570, and its
                            // top is boss_bouclier, which falls 20 per frame while positive. From
                            // 700, for example, it reaches 0 in 35 frames, after which the wall
                            // covers the full height.
                            if (Game1.boss_arme3 == 1)
                            {
                                Rectangle boss1_front = new Rectangle(570, Game1.boss_bouclier, 140, 720);
                                if (Game1.heroRectangle_p.Intersects(boss1_front))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                    }
                                }
                                // Each frame the wall is hit costs one point of boss_bouclier_v
                                // and sets the red flash. At zero or below it explodes and moves
                                // to state 2. Its starting value is set outside this method, and
                                // death sets it to 0.
                                if (weapons.touchearme(boss1_front))
                                {
                                    Game1.boss_flash = 5;
                                    Game1.boss_bouclier_v -= 1;
                                    if (Game1.boss_bouclier_v <= 0)
                                    {
                                        Game1.sound.PlayCue("bigexplo");
                                        enemy.ajoutexplosion2(550, Game1.boss_bouclier, 25, 25);
                                        Game1.boss_arme3 = 2;
                                    }
                                }
                                if (Game1.boss_bouclier > 0)
                                {
                                    Game1.boss_bouclier -= 20;
                                }
                            }
                            // The broken shield sinks 15 pixels per frame. Past 720 it reaches
                            // state 3, which no branch here handles, so it is neither hit-tested
                            // nor drawn again.
                            if (Game1.boss_arme3 == 2)
                            {
                                Game1.boss_bouclier += 15;
                                if (Game1.boss_bouclier > 720)
                                {
                                    Game1.boss_arme3 = 3;
                                }
                            }
                            // Grapple column. boss_colonney is the y of the txtdecoboss3 sprite
                            // Draw places above the boss, and it slides down 5 pixels per frame to
                            // 500.
                            if (Game1.boss_arme2 == 1)
                            {
                                if (Game1.boss_colonney < 500)
                                {
                                    Game1.boss_colonney += 5;
                                }
                                // The hurt test comes before the state steps below, so it uses
                                // last frame's grapple position. It only applies in states 2 and
                                // 3, the states Draw shows the 79×687 grapple in. Here toucheheros
                                // gets the grapple corner, not the hero position.
                                if (Game1.boss_arme2s == 2 || Game1.boss_arme2s == 3)
                                {
                                    Rectangle boss_boss2r1 = new Rectangle(Game1.boss_arme2x, Game1.boss_arme2y, 79, 687);
                                    if (Game1.heroRectangle_p.Intersects(boss_boss2r1))
                                    {
                                        if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                        {
                                            enemy.toucheheros(Game1.boss_arme2x, Game1.boss_arme2y);
                                        }


                                    }
                                }
                                // State 0 plays the warning sound, picks a random x for the
                                // grapple, sets the WARNING text to full opacity and moves to
                                // state 1 in the same frame.
                                if (Game1.boss_arme2s == 0)
                                {
                                    Game1.sound.PlayCue("warning");
                                    Game1.boss_arme2x = Game1.MyRandom.NextValue(700);
                                    Game1.boss_arme2p = 255;
                                    Game1.boss_arme2s = 1;
                                }
                                // The warning fades 2 alpha per frame. From 255 it reaches 3 after
                                // 126 frames, which is the first value below 5, and that moves it
                                // to state 2.
                                if (Game1.boss_arme2s == 1)
                                {
                                    Game1.boss_arme2p -= 2;
                                    if (Game1.boss_arme2p < 5)
                                    {
                                        Game1.sound.PlayCue("grapin");
                                        Game1.boss_arme2s = 2;
                                    }
                                }
                                // The grapple shoots up 20 pixels per frame until its top is above
                                // 10, then drops 10 pixels per frame until it passes 715. State 0
                                // then chooses a new x and the cycle repeats while boss_arme2
                                // stays 1.
                                if (Game1.boss_arme2s == 2)
                                {
                                    Game1.boss_arme2y -= 20;
                                    if (Game1.boss_arme2y < 10)
                                    {
                                        Game1.boss_arme2s = 3;
                                    }
                                }
                                if (Game1.boss_arme2s == 3)
                                {
                                    Game1.boss_arme2y += 10;
                                    if (Game1.boss_arme2y > 715)
                                    {
                                        Game1.boss_arme2s = 0;
                                    }
                                }
                            }

                        }
                        // Sinking phase. The boss drops 2 pixels per frame while boss_voile fades
                        // 1 per frame. Both tests must pass, so the phase lasts at least 255
                        // frames whatever the boss's height.
                        if ((Game1.boss == 2))
                        {
                            if (Game1.boss_voile > 0) { Game1.boss_voile -= 1; }
                            Game1.bossy += 2;
                            if ((Game1.bossy > 720) && (Game1.boss_voile <= 0))
                            {
                                Game1.boss = 3;
                            }

                            // Arm, grapple and column sink 3 pixels per frame, faster than the
                            // body, so the pieces pull apart as they fall.
                            Game1.boss_armey += 3;
                            Game1.boss_arme2y += 3;
                            Game1.boss_colonney += 3;
                            if (Game1.boss_explose > 0)
                            {
                                Game1.boss_explose -= 1;
                            }
                            // Each frame there is a random chance of an explosion and a puff of
                            // smoke at random points inside the body area.
                            if (Game1.MyRandom.NextValue(10) == 2)
                            {
                                Game1.sound.PlayCue("bigexplo");
                                enemy.ajoutexplosion2((Game1.bossx + 250 + Game1.MyRandom.NextValue(100)), (Game1.bossy + 150 + Game1.MyRandom.NextValue(150)), 1, 1);
                                Game1.smoke.AddParticles(Game1.bossx + 180 + (Game1.MyRandom.NextValue(120)), (Game1.bossy + 50 + Game1.MyRandom.NextValue(60)));
                            }
                        }
                        // Runs once, because victory is set to 1 straight away. The trophy branch
                        // only applies outside trial mode; the levels 2 to 5 versions have no
                        // trial check. If trophy1 does not yet hold the marker string it is
                        // written and trophy_encours gets the level number. Otherwise
                        // trophy_encours is 0, so a repeat win shows nothing new.
                        if ((Game1.boss == 3) && (Game1.victory == 0))
                        {
                            Game1.pauseclavier = 50;
                            Game1.victory = 1;
                            if (!Guide.IsTrialMode)
                            {
                                if (Game1.savedata.trophy1 != "a01e2dd557dc96ea")
                                {
                                    Game1.savedata.trophy1 = "a01e2dd557dc96ea";
                                    Game1.trophy_encours = 1;
                                }
                                else
                                {
                                    Game1.trophy_encours = 0;
                                }
                            }
                        }
                    }
                }
                // Level 2 boss: a long body crossing the screen right to left in etat 1, then
                // returning left to right in etat 2 while firing missiles. All of its logic stops
                // while gameover is set.
                if (Game1.level == 2)
                {
                    if ((Game1.boss > 0) && (Game1.gameover == 0))
                    {
                        if (Game1.boss == 1)
                        {
                            if (Game1.bossl <= 0)
                            {
                                Game1.boss = 2;
                                Game1.sound.PlayCue("death");
                                Game1.boss_voile = 255;
                                Game1.boss_explose = 255;
                                Game1.vibration = 120;
                                Game1.boss_bouclier_v = 0;
                                Game1.musique.Stop(AudioStopOptions.AsAuthored);
                                Game1.musique = Game1.sound.GetCue("victory");
                                Game1.musique.Play();
                            }
                            // Here boss_arme3 is the number of missile slots used, not a shield
                            // state: 4 above 150 life, 6 from 149 to 101, 8 below 80. At exactly
                            // 150, or from 100 down to 80, the last value set is kept.
                            if (Game1.bossl > 150)
                            {
                                Game1.boss_arme3 = 4;
                            }
                            if ((Game1.bossl < 150) && (Game1.bossl > 100))
                            {
                                Game1.boss_arme3 = 6;
                            }
                            if (Game1.bossl < 80)
                            {
                                Game1.boss_arme3 = 8;
                            }

                            Game1.bossrp += 1;
                            if (Game1.bossrp == 1)
                            {
                                Game1.bossrp = 0;
                                Game1.bossfr += 1;
                                if (Game1.bossfr > 7)
                                {
                                    Game1.bossfr = 1;
                                }
                            }

                            // While these three conditions hold, enemy.ajout_enemi is called every
                            // frame with a fixed argument list, not once.
                            if ((Game1.bossx < 200) && (Game1.bossl < 50) && (Game1.boss_etat == 2))
                            {
                                enemy.ajout_enemi(6, 2, 0, 6, 1280, 0, 1, 152, 152, 15, 150, 3, 0);

                            }


                            // boss_bouclier is only a random scratch value in this level. When it
                            // equals 11, boss_armes picks one of three guns. Each shot starts 20
                            // pixels right and 30 below the top-left corner of the matching ball3d
                            // rectangle tested further down.
                            if (Game1.boss_etat == 1)
                            {
                                Game1.boss_bouclier = Game1.MyRandom.NextValue(12);
                                if (Game1.boss_bouclier == 11)
                                {
                                    Game1.boss_armes = Game1.MyRandom.NextValue(3);
                                    if (Game1.boss_armes == 1)
                                    {
                                        enemy.ajout_tir_alien2((Game1.bossx - Game1.tempor + 460), Game1.bossy + Game1.tempor + 261, (1 + (Game1.MyRandom.NextValue(10))), 2, 2, 2);
                                    }
                                    if (Game1.boss_armes == 2)
                                    {
                                        enemy.ajout_tir_alien2((Game1.bossx - Game1.tempor + 1136), Game1.bossy + Game1.tempor + 180, (1 + (Game1.MyRandom.NextValue(10))), 2, 2, 2);
                                    }
                                    if (Game1.boss_armes == 3)
                                    {
                                        enemy.ajout_tir_alien2((Game1.bossx - Game1.tempor + 976), Game1.bossy + Game1.tempor + 316, (1 + (Game1.MyRandom.NextValue(10))), 2, 2, 2);
                                    }
                                }
                                // The bar rectangle matches the boss_hit sprite in Draw and is the
                                // only part here that takes life. The three ball turrets below
                                // score 25 per hit frame but do no damage.
                                Rectangle boss2_barre = new Rectangle((Game1.bossx - Game1.tempor + 712), (Game1.bossy + Game1.tempor + 155), 188, 58);
                                if (weapons.touchearme(boss2_barre))
                                {
                                    Game1.explosion.AddParticles((Game1.bossx - Game1.tempor + 712), (Game1.bossy + Game1.tempor + 155));
                                    Game1.kaboom.Play();
                                    Game1.bossl -= 1;
                                }
                                Rectangle boss2_balle1 = new Rectangle((Game1.bossx - Game1.tempor + 440), Game1.bossy + Game1.tempor + 231, 58, 63);
                                if (weapons.touchearme(boss2_balle1))
                                {
                                    enemy.addimpact((Game1.bossx - Game1.tempor + 440), Game1.bossy + Game1.tempor + 231);
                                    enemy.ajoutscoring(25, (Game1.bossx - Game1.tempor + 440), Game1.bossy + Game1.tempor + 231);
                                    Game1.score += 25;
                                }
                                Rectangle boss2_balle2 = new Rectangle((Game1.bossx - Game1.tempor + 1116), Game1.bossy + Game1.tempor + 150, 58, 63);
                                if (weapons.touchearme(boss2_balle2))
                                {
                                    enemy.addimpact((Game1.bossx - Game1.tempor + 1116), Game1.bossy + Game1.tempor + 150);
                                    enemy.ajoutscoring(25, (Game1.bossx - Game1.tempor + 1116), Game1.bossy + Game1.tempor + 150);
                                    Game1.score += 25;
                                }
                                Rectangle boss2_balle3 = new Rectangle((Game1.bossx - Game1.tempor + 956), Game1.bossy + Game1.tempor + 286, 58, 63);
                                if (weapons.touchearme(boss2_balle3))
                                {
                                    enemy.addimpact((Game1.bossx - Game1.tempor + 956), Game1.bossy + Game1.tempor + 286);
                                    enemy.ajoutscoring(25, (Game1.bossx - Game1.tempor + 956), Game1.bossy + Game1.tempor + 286);
                                    Game1.score += 25;
                                }
                                // Two overlapping rectangles make up the body's contact area: a
                                // low wide hull and a shorter raised section on its right.
                                Rectangle boss2_corps1 = new Rectangle((Game1.bossx - Game1.tempor + 166), (Game1.bossy + Game1.tempor + 232), 1334, 172);
                                Rectangle boss2_corps2 = new Rectangle((Game1.bossx - Game1.tempor + 602), (Game1.bossy + Game1.tempor + 128), 898, 195);
                                if (Game1.heroRectangle_p.Intersects(boss2_corps1))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                    }
                                }
                                if (Game1.heroRectangle_p.Intersects(boss2_corps2))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                    }
                                }
                                Game1.bossparti.AddParticles(Game1.bossx + Game1.tempor + 1382, Game1.bossy + Game1.tempor + 304);
                                // In etat 1 the boss scrolls left 2 pixels per frame. At -1500 it
                                // jumps to -800,300 and switches to etat 2, the return pass.
                                if (Game1.bossx > -1500)
                                {
                                    Game1.bossx -= 2;
                                }
                                if (Game1.bossx <= -1500)
                                {
                                    Game1.boss_etat = 2;
                                    Game1.bossx = -800;
                                    Game1.bossy = 300;
                                }
                            }
                            if (Game1.boss_etat == 2)
                            {
                                // In etat 2, missiles launch only while bossx is between -400 and
                                // 400. boss_freq is a cooldown here: at 0 the first free slot
                                // among the first boss_arme3 slots is launched. The break limits
                                // it to one launch, and the cooldown is set to 20.
                                if ((Game1.bossx > -400) && (Game1.bossx < 400))
                                {
                                    if (Game1.boss_freq == 0)
                                    {
                                        for (int i = 0; i < Game1.boss_arme3; i++)
                                        {
                                            if (Game1.missile_boss[i].N == 0)
                                            {
                                                Game1.missile_boss[i].N = 1;
                                                Game1.missile_boss[i].X = Game1.bossx - Game1.tempor + 662;
                                                Game1.missile_boss[i].Y = Game1.bossy + Game1.tempor + 202;
                                                Game1.missile_boss[i].s = 5;
                                                Game1.missile_boss[i].tx = 5;
                                                // ty is the row the missile will use on its way back
                                                // across the screen. The outbound X and Y are set
                                                // from the launcher position.
                                                Game1.missile_boss[i].ty = 100 + Game1.MyRandom.NextValue(500);
                                                Game1.boss_freq = 20;
                                                Game1.sound.PlayCue("flak");
                                                break;
                                            }
                                        }
                                    }
                                    // The decrement runs in the same frame as a launch, so 19
                                    // frames pass before the cooldown is back to 0.
                                    if (Game1.boss_freq > 0)
                                    {
                                        Game1.boss_freq--;
                                    }
                                }
                                // The return pass moves exactly 1 pixel per frame, which is what
                                // lets the equality test below hit 1280. From -800 it takes 2080
                                // frames. The boss then goes back to etat 1 just off the right
                                // edge at 1285,180.
                                if (Game1.bossx < 1280)
                                {
                                    Game1.bossx += 1;
                                }
                                if (Game1.bossx == 1280)
                                {
                                    Game1.boss_etat = 1;
                                    Game1.bossx = 1285;
                                    Game1.bossy = 180;
                                }
                            }
                            if (Game1.bosshitpause > 0)
                            {
                                Game1.bosshitpause -= 1;
                            }
                        }
                        // Level 2 sinking: no boss_voile condition here, so phase 3 begins as soon
                        // as bossy passes 720.
                        if ((Game1.boss == 2) && (Game1.level == 2))
                        {
                            Game1.bossy += 2;
                            if (Game1.bossy > 720)
                            {
                                Game1.boss = 3;
                            }
                            if (Game1.boss_explose > 0)
                            {
                                Game1.boss_explose -= 1;
                            }
                            if (Game1.MyRandom.NextValue(10) == 2)
                            {
                                Game1.sound.PlayCue("bigexplo");
                                enemy.ajoutexplosion2((Game1.bossx + 350 + Game1.MyRandom.NextValue(850)), (Game1.bossy + 150 + Game1.MyRandom.NextValue(150)), 1, 1);
                                Game1.smoke.AddParticles(Game1.bossx + 280 + (Game1.MyRandom.NextValue(870)), (Game1.bossy + Game1.MyRandom.NextValue(160)));
                            }
                        }
                        // Same once-only victory step as level 1, using trophy2 and trophy_encours
                        // 2, with no trial-mode test.
                        if ((Game1.boss == 3) && (Game1.level == 2) && (Game1.victory == 0))
                        {
                            Game1.pauseclavier = 50;
                            Game1.victory = 1;
                            if (Game1.savedata.trophy2 != "b02ffda556d128ef")
                            {
                                Game1.savedata.trophy2 = "b02ffda556d128ef";
                                Game1.trophy_encours = 2;
                            }
                            else
                            {
                                Game1.trophy_encours = 0;
                            }
                        }
                    }
                }
                // This missile loop sits outside the level checks, so it runs in every level and
                // takes boss_arme3 as its slot count. N 0 is free, 1 is flying right out of sight,
                // and 2 is coming back.
                for (int i2 = 0; i2 < Game1.boss_arme3; i2++)
                {
                    if (Game1.missile_boss[i2].N == 1)
                    {
                        // s and tx count up by 1 per frame to 81 and 21. This method does not read
                        // them back.
                        if (Game1.missile_boss[i2].s < 81)
                        {
                            Game1.missile_boss[i2].s++;
                        }
                        if (Game1.missile_boss[i2].tx < 21)
                        {
                            Game1.missile_boss[i2].tx++;
                        }
                        // Outbound missiles move 6 pixels per frame. Past x 1300 they turn into
                        // returning missiles at row ty.
                        Game1.missile_boss[i2].X += 6;
                        if (Game1.missile_boss[i2].X > 1300)
                        {
                            Game1.missile_boss[i2].N = 2;
                        }
                    }
                    if ((Game1.missile_boss[i2].N == 2) && (Game1.gameover == 0))
                    {
                        // 1920/16 by 496/16 is 120×31, the same size Draw uses for returning
                        // missiles, so hit box and sprite line up.
                        Rectangle enemy_touche = new Rectangle((Game1.missile_boss[i2].X), (Game1.missile_boss[i2].ty), 1920 / 16, 496 / 16);
                        if (Game1.heroRectangle_p.Intersects(enemy_touche))
                        {
                            // A missile is cleared on contact only when the damage test passes.
                            // Otherwise it keeps flying and can touch the hero again later.
                            if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                            {
                                enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                Game1.missile_boss[i2].N = 0;
                            }
                        }
                        // Returning missiles move left 10 pixels per frame and leave a smokemini
                        // trail 95 pixels behind their x. Past -200 the slot is freed for a new
                        // launch.
                        Game1.missile_boss[i2].X -= 10;
                        Game1.smokemini.AddParticles(Game1.missile_boss[i2].X + 95, Game1.missile_boss[i2].ty + 14);
                        if (Game1.missile_boss[i2].X < -200)
                        {
                            Game1.missile_boss[i2].N = 0;
                        }
                    }
                }
                // Level 3 boss: a three-etat cycle that runs on bossrp. Orbiting satellites and a
                // bouncing ball alternate with an open eye that can be hit.
                if (Game1.level == 3)
                {
                    if ((Game1.boss > 0) && (Game1.gameover == 0))
                    {
                        if (Game1.boss == 1)
                        {
                            if (Game1.bossl <= 0)
                            {
                                Game1.boss = 2;
                                Game1.sound.PlayCue("death");
                                Game1.boss_voile = 255;
                                Game1.boss_explose = 255;
                                Game1.vibration = 120;
                                // Unlike the other levels, death also sets boss_colonney to 0, the
                                // red eye-flash timer, so the eye stops flashing.
                                Game1.boss_colonney = 0;
                                Game1.boss_bouclier_v = 0;
                                Game1.musique.Stop(AudioStopOptions.AsAuthored);
                                Game1.musique = Game1.sound.GetCue("victory");
                                Game1.musique.Play();
                            }
                            // With bossfp at 0 on entry, bossfr advances every frame through 1..7
                            // for the reactor sprites.
                            Game1.bossfp += 1;
                            if (Game1.bossfp == 1)
                            {
                                Game1.bossfp = 0;
                                Game1.bossfr += 1;
                                if (Game1.bossfr > 7)
                                {
                                    Game1.bossfr = 1;
                                }
                            }
                            // Entry slide of 1 pixel per frame down to 700. The two head pieces,
                            // boss_armex and boss_arme2x, are kept at fixed offsets 130 and 254 so
                            // they move with the body.
                            if (Game1.bossx > 700)
                            {
                                Game1.bossx -= 1;
                                Game1.boss_armex = Game1.bossx + 130;
                                Game1.boss_arme2x = Game1.bossx + 254;
                            }
                            if (Game1.bossx <= 700)
                            {
                                // Below 85 life, boss_arme2s becomes an x offset for the small arm
                                // Draw places at bossx + boss_arme2s. It slides down to 5, and
                                // from then on random shots leave from that arm.
                                if (Game1.bossl < 85)
                                {
                                    if (Game1.boss_arme2s > 5)
                                    {
                                        Game1.boss_arme2s -= 1;
                                    }
                                    if (Game1.boss_arme2s <= 5)
                                    {
                                        Game1.boss_freq = Game1.MyRandom.NextValue(25);
                                        if (Game1.boss_freq == 11)
                                        {
                                            enemy.ajout_tir_alien2(Game1.bossx + Game1.boss_arme2s, (Game1.bossy + Game1.tempor + 120), (Game1.MyRandom.NextValue(11)), 2, 2, 2);
                                        }
                                    }
                                }
                                // boss_colonney is an eye-flash timer here: an eye hit sets it to
                                // 5, and Draw tints the eye red while it is positive.
                                if (Game1.boss_colonney > 0)
                                {
                                    Game1.boss_colonney -= 1;
                                }
                                // Etat 1 lasts until bossrp passes 450, which is 451 frames from
                                // 0. Etat 2 then lasts 501 frames and etat 3 lasts 151, and bossrp
                                // is reset at each change.
                                if (Game1.boss_etat == 1)
                                {
                                    Game1.bossrp += 1;
                                    Game1.boss_armex = Game1.bossx + 130;
                                    Game1.boss_arme2x = Game1.bossx + 254;
                                    if (Game1.bossrp > 450)
                                    {
                                        Game1.bossrp = 0;
                                        Game1.boss_etat = 2;
                                    }
                                    // The satellites fade in 2 alpha per frame up to 252 from an
                                    // even start. Draw uses satbossv as their alpha, and they only
                                    // fire once it has reached 252.
                                    if (Game1.satbossv < 252)
                                    {
                                        Game1.satbossv += 2;
                                    }
                                    // Fourteen satellites, indices 1 to 14. Each is hit-tested at
                                    // last frame's position and then moved, so the damage area
                                    // trails the drawn position by one frame.
                                    for (int i = 1; i < 15; i++)
                                    {
                                        Rectangle boss3_ball = new Rectangle((Game1.satboss[i].X), (Game1.satboss[i].Y), 50, 50);
                                        if (Game1.heroRectangle_p.Intersects(boss3_ball))
                                        {
                                            if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                            {
                                                enemy.toucheheros(Game1.satboss[i].X, Game1.satboss[i].Y);
                                            }
                                        }
                                        // Each satellite sits on a circle of radius 300 around
                                        // bossx+230, bossy+100. The angle comes from the
                                        // whole-number part of ballboss plus 120 per index.
                                        // ballboss rises 0.3 for each satellite handled, so 4.2
                                        // per frame.
                                        Game1.ballotempo2 = (int)Game1.ballboss + (i * 120);
                                        Game1.satboss[i].X = (int)((300 * Math.Cos(Game1.ballotempo2 * 2 * 3.14)) + Game1.bossx + 230);
                                        Game1.satboss[i].Y = (int)((300 * Math.Sin(Game1.ballotempo2 * 2 * 3.14)) + Game1.bossy + 100);
                                        Game1.ballboss += 0.3f;
                                        if (Game1.satbossv >= 252)
                                        {
                                            // A satellite that fires gets N = 7, and Draw tints it
                                            // red while N counts down to 0.
                                            if (Game1.MyRandom.NextValue(86) == 12)
                                            {
                                                Game1.sound.PlayCue("laser");
                                                Game1.satboss[i].N = 7;
                                                enemy.ajout_tir_alien((Game1.satboss[i].X + 15), (Game1.satboss[i].Y + 15), 15, 1, 60, 60);
                                            }
                                        }
                                        if (Game1.satboss[i].N > 0)
                                        {
                                            Game1.satboss[i].N--;
                                        }
                                    }
                                    // Below 140 life, the arm drawn as boss_anim[0] lowers 3
                                    // pixels per frame to 200. When no ball is out it launches one
                                    // with 6 hit points, moving 6 pixels per frame on both axes.
                                    if (Game1.bossl < 140)
                                    {
                                        if (Game1.boss_armey < 200)
                                        {
                                            Game1.boss_armey += 3;
                                        }
                                        if ((Game1.boss_armey >= 200) && (Game1.ballr == 0))
                                        {
                                            Game1.ballrb = 6;
                                            Game1.smoke.AddParticles(Game1.bossx + 80, (Game1.bossy + Game1.boss_armey + Game1.tempor + 100));
                                            Game1.sound.PlayCue("flak");
                                            Game1.ballr = 1;
                                            Game1.ballrx = Game1.bossx + 80;
                                            Game1.ballry = Game1.bossy + Game1.boss_armey + Game1.tempor + 100;
                                            Game1.ballrsx = 6;
                                            Game1.ballrsy = 6;
                                        }
                                    }

                                }
                                // Etat 2 is the only time the eye can be hit. The head pieces
                                // spread 80 pixels apart, 1 pixel per frame each, to show it, and
                                // the satellites fade out 2 per frame.
                                if (Game1.boss_etat == 2)
                                {
                                    Rectangle boss3_eye = new Rectangle((Game1.bossx + 200), (Game1.bossy + 50 + Game1.tempor), 100, 124);
                                    if (weapons.touchearme(boss3_eye))
                                    {
                                        Game1.bossl -= 1;
                                        Game1.boss_colonney = 5;
                                        Game1.kaboom.Play();
                                    }
                                    // The 80-pixel spread takes 80 frames from the resting
                                    // offsets. The lower limit of 0 on satbossv keeps the alpha
                                    // byte used in Draw in range.
                                    if (Game1.boss_armex > Game1.bossx + 130 - 80)
                                    {
                                        Game1.boss_armex -= 1;
                                    }

                                    if (Game1.boss_arme2x < Game1.bossx + 254 + 80)
                                    {
                                        Game1.boss_arme2x += 1;
                                    }
                                    Game1.bossrp += 1;
                                    if (Game1.bossrp > 500)
                                    {
                                        Game1.boss_etat = 3;
                                        Game1.bossrp = 0;
                                    }
                                    if (Game1.satbossv > 0)
                                    {
                                        Game1.satbossv -= 2;
                                    }
                                    if (Game1.satbossv < 0)
                                    {
                                        Game1.satbossv = 0;
                                    }
                                }
                                // Etat 3 closes the head pieces back to their resting offsets. At
                                // its 80th frame it plays one clank and 25 smoke puffs stacked 12
                                // pixels apart down the seam.
                                if (Game1.boss_etat == 3)
                                {
                                    if (Game1.boss_armex < Game1.bossx + 130)
                                    {
                                        Game1.boss_armex += 1;
                                    }
                                    if (Game1.boss_arme2x > Game1.bossx + 254)
                                    {
                                        Game1.boss_arme2x -= 1;
                                    }
                                    if (Game1.bossrp == 80)
                                    {
                                        Game1.sound.PlayCue("clank");
                                        for (int i = 0; i < 25; i++)
                                        {
                                            Game1.smokemini.AddParticles(Game1.bossx + 255, (Game1.bossy - 50 + (i * 12)));
                                        }
                                    }

                                    Game1.bossrp += 1;
                                    if (Game1.bossrp > 150)
                                    {
                                        Game1.boss_etat = 1;
                                        Game1.bossrp = 0;
                                    }
                                }
                                // Body contact and the ball run in every etat once the boss has
                                // arrived, not only in etat 1.
                                Rectangle boss3_body = new Rectangle(Game1.bossx + 55, (Game1.bossy + Game1.tempor + 25), 488, 292);
                                if (Game1.heroRectangle_p.Intersects(boss3_body))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                    }
                                }
                                // The ball takes a hit on each frame a weapon overlaps it: ballrb
                                // drops by 1 and ballrh starts a 5-frame red flash. After 6 such
                                // frames it is destroyed for 50 points. ballr returns to 0, so the
                                // lowered arm launches a new ball in the next etat-1 frame.
                                if (Game1.ballr == 1)
                                {
                                    Rectangle boss3_ball = new Rectangle(Game1.ballrx, Game1.ballry, 70, 70);
                                    if (Game1.heroRectangle_p.Intersects(boss3_ball))
                                    {
                                        if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                        {
                                            enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                        }
                                    }
                                    if (weapons.touchearme(boss3_ball))
                                    {
                                        Game1.ballrb -= 1;
                                        Game1.ballrh = 5;
                                        if (Game1.ballrb <= 0)
                                        {
                                            Game1.kaboom.Play();
                                            Game1.score += 50;
                                            enemy.ajoutscoring(50, Game1.ballrx, Game1.ballry);
                                            enemy.ajoutexplosion1(Game1.ballrx, Game1.ballry, 35, 35);
                                            Game1.ballr = 0;
                                        }
                                    }
                                    if (Game1.boss < 2)
                                    {
                                        // The ball moves, then reverses an axis once it is outside
                                        // 20..1250 in x or 20..680 in y. A reversal happens each
                                        // frame it stays outside, so the bounce sound can repeat
                                        // at a wall.
                                        Game1.ballrx += Game1.ballrsx;
                                        Game1.ballry += Game1.ballrsy;
                                        if ((Game1.ballrx < 20) || (Game1.ballrx > 1250))
                                        {
                                            Game1.ballrsx = -Game1.ballrsx;
                                            Game1.sound.PlayCue("mi");
                                        }
                                        if ((Game1.ballry < 20) || (Game1.ballry > 680))
                                        {
                                            Game1.ballrsy = -Game1.ballrsy;
                                            Game1.sound.PlayCue("mi");
                                        }
                                        if (Game1.ballrh > 0)
                                        {
                                            Game1.ballrh--;
                                        }
                                    }
                                }

                            }
                        }
                        // Level 3 sinking: the satellites fade to 3 or below, a live ball drops 6
                        // pixels per frame, and phase 3 begins once bossy passes 720.
                        if (Game1.boss == 2 && (Game1.level == 3))
                        {
                            if (Game1.satbossv > 3)
                            {
                                Game1.satbossv -= 2;
                            }
                            if (Game1.ballr == 1)
                            {
                                Game1.ballry += 6;
                            }
                            Game1.bossy += 2;
                            if (Game1.bossy > 720)
                            {
                                Game1.boss = 3;
                            }
                            if (Game1.boss_explose > 0)
                            {
                                Game1.boss_explose -= 1;
                            }
                            if (Game1.MyRandom.NextValue(10) == 2)
                            {
                                Game1.sound.PlayCue("bigexplo");
                                enemy.ajoutexplosion2((Game1.bossx + Game1.MyRandom.NextValue(550)), (Game1.bossy + 50 + Game1.MyRandom.NextValue(150)), 1, 1);
                                Game1.smoke.AddParticles(Game1.bossx + (Game1.MyRandom.NextValue(570)), (Game1.bossy + Game1.MyRandom.NextValue(160)));
                            }
                        }
                        // Once-only victory step for level 3, using trophy3 and trophy_encours 3.
                        if ((Game1.boss == 3) && (Game1.level == 3) && (Game1.victory == 0))
                        {
                            Game1.pauseclavier = 50;
                            Game1.victory = 1;
                            if (Game1.savedata.trophy3 != "asfghiru007ss89q")
                            {
                                Game1.savedata.trophy3 = "asfghiru007ss89q";
                                Game1.trophy_encours = 3;
                            }
                            else
                            {
                                Game1.trophy_encours = 0;
                            }
                        }
                    }
                }
                // Level 4 boss: a large eye creature that hangs from a thread. Respawning spiders
                // keep it company, and their number rises as the boss loses life.
                if (Game1.level == 4)
                {
                    if ((Game1.boss > 0) && (Game1.gameover == 0))
                    {
                        if (Game1.boss == 1)
                        {
                            if (Game1.bossl <= 0)
                            {
                                Game1.boss = 2;
                                Game1.sound.PlayCue("death");
                                Game1.boss_voile = 255;
                                Game1.boss_explose = 255;
                                Game1.vibration = 120;
                                Game1.boss_bouclier_v = 0;
                                Game1.musique.Stop(AudioStopOptions.AsAuthored);
                                Game1.musique = Game1.sound.GetCue("victory");
                                Game1.musique.Play();
                            }
                            // The number of spider slots in use rises with damage: 8, 12, 16, then
                            // 20 below 30 life. At exactly 150, 100, 50 or 30 life the previous
                            // count is kept. Slots above the new count are no longer updated or
                            // drawn.
                            if ((Game1.bossl < 150) && (Game1.bossl > 100))
                            {
                                Game1.nbspider = 8;
                            }
                            if ((Game1.bossl < 100) && (Game1.bossl > 50))
                            {
                                Game1.nbspider = 12;
                            }
                            if ((Game1.bossl < 50) && (Game1.bossl > 30))
                            {
                                Game1.nbspider = 16;
                            }
                            if ((Game1.bossl < 30))
                            {
                                Game1.nbspider = 20;
                            }
                            // Below 80 life, enemy.jette_lave is called every frame.
                            if (Game1.bossl < 80)
                            {
                                enemy.jette_lave();
                            }
                            Rectangle boss3_body = new Rectangle((Game1.bossx + Game1.tempor + 80), (Game1.bossy + 50), 412, 412);
                            if (Game1.heroRectangle_p.Intersects(boss3_body))
                            {
                                if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0) && (Game1.victory == 0))
                                {
                                    enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                }
                            }
                            // The 25×25 eye is the same rectangle as the boss_hit sprite in Draw.
                            // A hit costs 1 life and starts a 5-frame red tint of the monster,
                            // with no score.
                            Rectangle boss_eye = new Rectangle((Game1.bossx + 224 + Game1.tempor), (Game1.bossy + 228), 25, 25);
                            if (weapons.touchearme(boss_eye))
                            {
                                Game1.bossl -= 1;
                                Game1.boss_colonney = 5;
                            }
                            if (Game1.boss_colonney > 0)
                            {
                                Game1.boss_colonney -= 1;
                            }
                            // The boss lowers itself 2 pixels per frame until bossy reaches 50 (51
                            // from an odd start). Spiders only appear once it is past 30.
                            if (Game1.bossy < 50)
                            {
                                Game1.bossy += 2;
                            }
                            // bossrp is the direction for this ping-pong. bossf steps every 4th
                            // frame, turns after reaching 10 and again at 1, so the frames run
                            // 1..10..1.
                            Game1.bossfp += 1;

                            if (Game1.bossfp > 3)
                            {
                                Game1.bossfp = 0;
                                if (Game1.bossrp == 0)
                                {
                                    Game1.bossf += 1;
                                }
                                if (Game1.bossrp == 1)
                                {
                                    Game1.bossf -= 1;
                                }
                                if (Game1.bossf > 9)
                                {
                                    Game1.bossrp = 1;
                                }
                                if (Game1.bossf == 1)
                                {
                                    Game1.bossrp = 0;
                                }
                            }
                            if (Game1.bossy > 30)
                            {
                                // Every free slot among the first nbspider is refilled at once. A
                                // killed spider therefore comes back next frame at y -100. When
                                // nbspider is above 15 the new x range is wider and starts further
                                // left.
                                for (int i = 0; i < Game1.nbspider; i++)
                                {
                                    if (Game1.spider[i].N == 0)
                                    {
                                        Game1.spider[i].N = 1;
                                        if (Game1.nbspider > 15)
                                        {
                                            Game1.spider[i].X = 300 + Game1.MyRandom.NextValue(700);
                                        }
                                        else
                                        {
                                            Game1.spider[i].X = 600 + Game1.MyRandom.NextValue(300);
                                        }
                                        Game1.spider[i].Y = -100;
                                        Game1.spider[i].V = (1 + Game1.MyRandom.NextValue(5));
                                        Game1.spider[i].ty = 150 + Game1.MyRandom.NextValue(400);
                                        Game1.spider[i].tx = 3;
                                        Game1.spider[i].S = 0;
                                    }
                                }
                                // Each spider drops at its own speed V until it reaches its row
                                // ty, dies after 3 hit frames (tx) for 150 points, flashes red for
                                // 5 frames through S, and fires when its random draw equals 12.
                                for (int i = 0; i < Game1.nbspider; i++)
                                {
                                    if (Game1.spider[i].N == 1)
                                    {
                                        if (Game1.victory == 1)
                                        {
                                            Game1.spider[i].Y += 3;
                                        }
                                        // The hit box is 65×60 set 10 pixels inside the 80×80
                                        // sprite. Both use a sideways offset of tempor*2, so
                                        // spiders sway twice as far as the boss.
                                        Rectangle enemy_touche = new Rectangle((Game1.spider[i].X + (Game1.tempor * 2) + 10), (Game1.spider[i].Y + 10), 65, 60);
                                        if (Game1.heroRectangle_p.Intersects(enemy_touche))
                                        {
                                            if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0) && (Game1.victory == 0))
                                            {
                                                enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                            }
                                        }
                                        if (weapons.touchearme(enemy_touche))
                                        {
                                            Game1.spider[i].S = 5;
                                            Game1.spider[i].tx -= 1;
                                            if (Game1.spider[i].tx <= 0)
                                            {
                                                Game1.kaboom.Play();
                                                Game1.score += 150;
                                                enemy.ajoutscoring(150, Game1.spider[i].X + (Game1.tempor * 2), Game1.spider[i].Y);
                                                enemy.ajoutexplosion1((Game1.spider[i].X + (Game1.tempor * 2)), Game1.spider[i].Y, 40, 40);
                                                Game1.spider[i].N = 0;
                                            }
                                        }
                                        if (Game1.spider[i].Y < Game1.spider[i].ty)
                                        {
                                            Game1.spider[i].Y += Game1.spider[i].V;
                                        }
                                        Game1.spider[i].T = Game1.MyRandom.NextValue(120);
                                        if (Game1.spider[i].T == 12)
                                        {
                                            enemy.ajout_tir_alien2((Game1.spider[i].X + 25), (Game1.spider[i].Y + 25), (Game1.MyRandom.NextValue(11)), 1, 2, 2);
                                        }
                                        if (Game1.spider[i].S > 0)
                                        {
                                            Game1.spider[i].S -= 1;
                                        }
                                    }
                                }
                                // Steps through the shared spider sprite sheet every 3 frames.
                                // There are columns 0 to 320 in steps of 80 on rows 0 and 80, so
                                // 10 cells and a 30-frame loop. Draw uses the current cell as the
                                // source rectangle for every spider.
                                Game1.aracminip += 1;
                                if (Game1.aracminip > 2)
                                {
                                    Game1.aracminip = 0;
                                    Game1.aracminic += 80;
                                    if (Game1.aracminic > 320)
                                    {
                                        Game1.aracminic = 0;
                                        Game1.aracminil += 80;
                                        if (Game1.aracminil > 80)
                                        {
                                            Game1.aracminil = 0;
                                            Game1.aracminic = 0;
                                        }
                                    }
                                }
                            }
                        }
                        // Level 4 sinking sets lavalava to 0, drops the boss 2 pixels per frame
                        // and the live spiders 5 pixels per frame, and begins phase 3 once bossy
                        // passes 720.
                        if (Game1.boss == 2 && (Game1.level == 4))
                        {
                            Game1.lavalava = 0;
                            Game1.bossy += 2;
                            if (Game1.bossy > 720)
                            {
                                Game1.boss = 3;
                            }
                            if (Game1.boss_explose > 0)
                            {
                                Game1.boss_explose -= 1;
                            }
                            if (Game1.MyRandom.NextValue(10) == 2)
                            {
                                Game1.sound.PlayCue("bigexplo");
                                enemy.ajoutexplosion2((Game1.bossx + 50 + Game1.MyRandom.NextValue(550)), (Game1.bossy + 90 + Game1.MyRandom.NextValue(150)), 1, 1);
                                Game1.smoke.AddParticles(Game1.bossx + 80 + (Game1.MyRandom.NextValue(570)), (Game1.bossy + 50 + Game1.MyRandom.NextValue(200)));
                            }
                            for (int i = 0; i < Game1.nbspider; i++)
                            {
                                if (Game1.spider[i].N == 1)
                                {
                                    Game1.spider[i].Y += 5;
                                }
                            }
                        }
                        // Once-only victory step for level 4, using trophy4 and trophy_encours 4.
                        if ((Game1.boss == 3) && (Game1.level == 4) && (Game1.victory == 0))
                        {
                            Game1.pauseclavier = 50;
                            Game1.victory = 1;
                            if (Game1.savedata.trophy4 != "xxxpoe008793ff25")
                            {
                                Game1.savedata.trophy4 = "xxxpoe008793ff25";
                                Game1.trophy_encours = 4;
                            }
                            else
                            {
                                Game1.trophy_encours = 0;
                            }
                        }
                    }
                }
                // Level 5 repeats the level 1 boss with a second gun arm that moves in mirror
                // image and a floor arm that slides in below 90 life. Only the contact tests here
                // check gameover.
                if (Game1.level == 5)
                {
                    if (Game1.boss > 0 && (Game1.boss == 1))
                    {
                        if (Game1.boss_flash > 0)
                        {
                            Game1.boss_flash -= 1;
                        }
                        if (Game1.bossx > 680)
                        {
                            Game1.bossx -= 2;
                        }
                        Game1.bossfp += 1;
                        if (Game1.bossfp == 4)
                        {
                            Game1.bossfp = 0;
                            if (Game1.bosss == 1)
                            {
                                Game1.bossf += 1;
                            }
                            if (Game1.bosss == 2)
                            {
                                Game1.bossf -= 1;
                            }
                            if (Game1.bossf == 12)
                            {
                                Game1.bosss = 2;
                            }
                            if (Game1.bossf == 1)
                            {
                                Game1.bosss = 1;
                            }
                        }
                        Game1.bossrp += 1;
                        if (Game1.bossrp == 1)
                        {
                            Game1.bossrp = 0;
                            Game1.bossfr += 1;
                            if (Game1.bossfr > 7)
                            {
                                Game1.bossfr = 1;
                            }
                        }

                        if (Game1.bossl <= 0)
                        {
                            Game1.boss = 2;
                            Game1.sound.PlayCue("death");
                            Game1.boss_voile = 255;
                            Game1.boss_explose = 255;
                            Game1.vibration = 120;
                            Game1.boss_bouclier_v = 0;
                            Game1.musique.Stop(AudioStopOptions.AsAuthored);
                            Game1.musique = Game1.sound.GetCue("victory");
                            Game1.musique.Play();
                        }
                        // The floor arm, brasboss2x, slides right 2 pixels per frame. Once it is
                        // at -2 or beyond it hurts in a 720×160 band at y 565, and random shots
                        // rise from y 540.
                        if (Game1.bossl < 90)
                        {
                            if (Game1.brasboss2x < -2)
                            {
                                Game1.brasboss2x += 2;
                            }
                            if (Game1.brasboss2x >= -2)
                            {
                                Rectangle boss_boss2r1 = new Rectangle(Game1.brasboss2x, 565, 720, 160);
                                if (Game1.heroRectangle_p.Intersects(boss_boss2r1))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                    }
                                }
                                if (Game1.MyRandom.NextValue(50) == 25)
                                {
                                    enemy.ajout_tir_alien2(Game1.MyRandom.NextValue(720), 540, 5, 2, 30, 30);
                                }
                            }
                        }

                        Rectangle boss1_eye = new Rectangle(Game1.bossx + 313, Game1.bossy + Game1.tempor - 15, 50, 50);
                        Rectangle boss1_body = new Rectangle(Game1.bossx + 160, Game1.bossy + Game1.tempor + 20, 488, 412);
                        if (weapons.touchearme(boss1_eye))
                        {
                            Game1.bosshitpause = 5;
                            Game1.sound.PlayCue("death");
                            enemy.addimpact(Game1.bossx + 300 + Game1.MyRandom.NextValue(50), Game1.bossy + Game1.tempor - 15);
                            enemy.ajoutscoring(5, (Game1.bossx + 300 + Game1.MyRandom.NextValue(50)), Game1.bossy + Game1.tempor - 15);
                            Game1.score += 5;
                            Game1.bossl -= 1;
                        }
                        if (Game1.heroRectangle_p.Intersects(boss1_body))
                        {
                            if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                            {
                                enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                            }
                        }
                        if (Game1.bosshitpause > 0)
                        {
                            Game1.bosshitpause -= 1;
                        }

                        Game1.tempor2 = (int)(50 * Math.Sin(Game1.ballo * 3.14 * 70));
                        // The second arm (armebx, armeby) follows the first horizontally but moves
                        // in the opposite vertical direction. Only boss_armey is checked for
                        // bouncing, so the pair stays mirrored around a fixed centre.
                        if (Game1.boss_armex > Game1.bossx + 239)
                        {
                            Game1.boss_armex -= 1;
                            Game1.boss_armebx -= 1;
                        }
                        if (Game1.boss_armes == 0)
                        {
                            Game1.boss_armey += 2;
                            Game1.boss_armeby -= 2;
                        }
                        if (Game1.boss_armes == 1)
                        {
                            Game1.boss_armey -= 2;
                            Game1.boss_armeby += 2;
                        }
                        if (Game1.boss_armey > 500)
                        {
                            Game1.boss_armes = 1;
                        }
                        if (Game1.boss_armey < 90)
                        {
                            Game1.boss_armes = 0;
                        }
                        if (Game1.boss_armex < 1050)
                        {
                            Game1.boss_tir = 1;
                        }
                        if ((Game1.boss_tir == 1) && (Game1.gameover == 0))
                        {
                            // A single random draw picks the shooter: 2 fires from the first arm
                            // and 4 from the second, so both never fire in the same frame.
                            Game1.boss_alea = Game1.MyRandom.NextValue(Game1.boss_freq);
                            if (Game1.boss_alea == 2)
                            {
                                enemy.ajout_tir_alien(Game1.boss_armex, (Game1.boss_armey + Game1.tempor2 + 20), 1, 3, 33, 33);
                            }
                            if (Game1.boss_alea == 4)
                            {
                                enemy.ajout_tir_alien(Game1.boss_armebx, (Game1.boss_armeby + Game1.tempor2 + 20), 1, 3, 33, 33);
                            }
                        }
                        // Shots speed up from 100 life here, earlier than the 90 used in level 1.
                        // The column and shield thresholds are the same.
                        if (Game1.bossl < 100)
                        {
                            Game1.boss_freq = 10;
                        }
                        if (Game1.bossl < 120)
                        {
                            Game1.boss_arme2 = 1;
                        }
                        if ((Game1.bossl < 110) && (Game1.boss_arme3 < 2))
                        {
                            Game1.boss_arme3 = 1;
                        }
                        if (Game1.boss_arme3 == 1)
                        {
                            Rectangle boss1_front = new Rectangle(570, Game1.boss_bouclier, 140, 720);
                            if (Game1.heroRectangle_p.Intersects(boss1_front))
                            {
                                if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                {
                                    enemy.toucheheros((int)Game1.heroxy.X, (int)Game1.heroxy.Y);
                                }
                            }
                            if (weapons.touchearme(boss1_front))
                            {
                                Game1.boss_flash = 5;
                                Game1.boss_bouclier_v -= 1;
                                if (Game1.boss_bouclier_v <= 0)
                                {
                                    Game1.sound.PlayCue("bigexplo");
                                    enemy.ajoutexplosion2(550, Game1.boss_bouclier, 25, 25);
                                    Game1.boss_arme3 = 2;
                                }
                            }
                            if (Game1.boss_bouclier > 0)
                            {
                                Game1.boss_bouclier -= 20;
                            }
                        }
                        if (Game1.boss_arme3 == 2)
                        {
                            Game1.boss_bouclier += 15;
                            if (Game1.boss_bouclier > 720)
                            {
                                Game1.boss_arme3 = 3;
                            }
                        }
                        if (Game1.boss_arme2 == 1)
                        {
                            if (Game1.boss_colonney < 500)
                            {
                                Game1.boss_colonney += 5;
                            }
                            if (Game1.boss_arme2s == 2 || Game1.boss_arme2s == 3)
                            {
                                Rectangle boss_boss2r1 = new Rectangle(Game1.boss_arme2x, Game1.boss_arme2y, 79, 687);
                                if (Game1.heroRectangle_p.Intersects(boss_boss2r1))
                                {
                                    if ((Game1.touche_temp == 0) && (Game1.shieldvalue <= 0) && (Game1.gameover == 0))
                                    {
                                        enemy.toucheheros(Game1.boss_arme2x, Game1.boss_arme2y);
                                    }


                                }
                            }
                            if (Game1.boss_arme2s == 0)
                            {
                                Game1.sound.PlayCue("warning");
                                Game1.boss_arme2x = Game1.MyRandom.NextValue(700);
                                Game1.boss_arme2p = 255;
                                Game1.boss_arme2s = 1;
                            }
                            if (Game1.boss_arme2s == 1)
                            {
                                Game1.boss_arme2p -= 2;
                                if (Game1.boss_arme2p < 5)
                                {
                                    Game1.sound.PlayCue("grapin");
                                    Game1.boss_arme2s = 2;
                                }
                            }
                            if (Game1.boss_arme2s == 2)
                            {
                                Game1.boss_arme2y -= 20;
                                if (Game1.boss_arme2y < 10)
                                {
                                    Game1.boss_arme2s = 3;
                                }
                            }
                            if (Game1.boss_arme2s == 3)
                            {
                                Game1.boss_arme2y += 10;
                                if (Game1.boss_arme2y > 715)
                                {
                                    Game1.boss_arme2s = 0;
                                }
                            }
                        }

                    }
                    // Level 5 sinking is the same as level 1. In addition, the second arm and the
                    // floor arm sink 3 pixels per frame.
                    if ((Game1.boss == 2))
                    {
                        if (Game1.boss_voile > 0) { Game1.boss_voile -= 1; }
                        Game1.brasboss2y += 3;
                        Game1.bossy += 2;
                        if ((Game1.bossy > 720) && (Game1.boss_voile <= 0))
                        {
                            Game1.boss = 3;
                        }

                        Game1.boss_armey += 3;
                        Game1.boss_armeby += 3;
                        Game1.boss_arme2y += 3;
                        Game1.boss_colonney += 3;
                        if (Game1.boss_explose > 0)
                        {
                            Game1.boss_explose -= 1;
                        }
                        if (Game1.MyRandom.NextValue(10) == 2)
                        {
                            Game1.sound.PlayCue("bigexplo");
                            enemy.ajoutexplosion2((Game1.bossx + 250 + Game1.MyRandom.NextValue(100)), (Game1.bossy + 150 + Game1.MyRandom.NextValue(150)), 1, 1);
                            Game1.smoke.AddParticles(Game1.bossx + 180 + (Game1.MyRandom.NextValue(120)), (Game1.bossy + 50 + Game1.MyRandom.NextValue(60)));
                        }
                    }
                    // Once-only victory step for the last level. It writes two trophy strings
                    // together and sets trophy_encours to 6, not to the level number.
                    if ((Game1.boss == 3) && (Game1.victory == 0))
                    {
                        Game1.pauseclavier = 50;
                        Game1.victory = 1;
                        if (Game1.savedata.trophy5 != "apooemdkcoeff255")
                        {
                            Game1.savedata.trophy5 = "apooemdkcoeff255";
                            Game1.savedata.trophy6 = "ff255axze450f0ab";
                            Game1.trophy_encours = 6;
                        }
                        else
                        {
                            Game1.trophy_encours = 0;
                        }
                    }
                }
            }

            // The per-level deroule_boss is written on every call and is compared with
            // Game1.deroule in the fade logic below.
            if (Game1.level == 1)
            {
                Game1.deroule_boss = 3920;
            }
            if (Game1.level == 2)
            {
                Game1.deroule_boss = 2350;
            }
            if (Game1.level == 3)
            {
                Game1.deroule_boss = 2460;
            }
            if (Game1.level == 4)
            {
                Game1.deroule_boss = 2660;
            }
            if (Game1.level == 5)
            {
                Game1.deroule_boss = 1450;
            }
            // Boss warning fade-in while warning_type is 2. From 0, boss_affv climbs by 2 to 252,
            // stopping because 252 is not below 251. Once Game1.deroule has passed deroule_boss it
            // fades out by 2 until it is 5 or less, reaching 4 after 124 frames.
            if (Game1.warning == 1 && Game1.warning_type == 2)
            {
                if (Game1.boss_affv_s == 0 && Game1.boss_affv < 251)
                {
                    Game1.boss_affv += 2;
                }
                if (Game1.boss_affv_s == 1 && Game1.boss_affv > 5)
                {
                    Game1.boss_affv -= 2;
                }
                if (Game1.boss_affv > 250 && Game1.deroule > Game1.deroule_boss)
                {
                    Game1.boss_affv_s = 1;
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Draws nothing during game over. The level 1 and 5 logic in Update can still change state
        /// while gameover is set, so the boss can pick up again in a different state. Drawing order
        /// sets layering, so sprites drawn later appear on top.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            if (Game1.gamestate == 10)
            {
                if (Game1.gameover == 0)
                {
                    affiche_boss.Begin();
                    // Level 1 is drawn in phases 1 and 2. The column and reactor flames are drawn
                    // first so the body covers their tops.
                    if (Game1.boss > 0)
                        if ((Game1.level == 1) && (Game1.boss < 3))
                        {
                            affiche_boss.Draw(Game1.txtdecoboss3, new Rectangle(Game1.bossx + 254, (Game1.boss_colonney + Game1.tempor), 160, 400), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 239, (Game1.bossy + 371 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 349, (Game1.bossy + 371 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 102, (Game1.bossy + 328 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 495, (Game1.bossy + 328 + Game1.tempor), 80, 144), Color.White);


                            affiche_boss.Draw(Game1.boss_body, new Rectangle(Game1.bossx, (Game1.bossy + Game1.tempor), 668, 432), Color.White);
                            // For the frames bosshitpause is positive after an eye hit, the
                            // boss_hit texture replaces the animation frame.
                            if (Game1.bosshitpause <= 0)
                            {
                                affiche_boss.Draw(Game1.boss_anim[Game1.bossf], new Rectangle(Game1.bossx + 195, (Game1.bossy + 10 + Game1.tempor), 276, 404), Color.White);
                            }
                            else
                            {
                                affiche_boss.Draw(Game1.boss_hit, new Rectangle(Game1.bossx + 195, (Game1.bossy + 10 + Game1.tempor), 276, 404), Color.White);
                            }
                            affiche_boss.Draw(Game1.txttoucheboss, new Rectangle(Game1.bossx + 313, Game1.bossy + Game1.tempor - 15, 50, 50), Color.White);

                            // The arm is drawn at its base y plus the tempor2 wobble, so the
                            // muzzle position used for shots in Update follows the drawing.
                            affiche_boss.Draw(Game1.txtarmeboss, new Rectangle(Game1.boss_armex, (Game1.boss_armey + Game1.tempor2), 420, 79), Color.White);
                            // arme2s above 1 means states 2 and 3, the same states in which Update
                            // hit-tests the grapple.
                            if (Game1.boss_arme2s > 1)
                            {
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.boss_arme2x - 40, Game1.boss_arme2y + 300, 80, 144), Color.White);
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.boss_arme2x + 50, Game1.boss_arme2y + 300, 80, 144), Color.White);

                                affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.boss_arme2x, Game1.boss_arme2y, 79, 687), Color.White);
                                affiche_boss.Draw(Game1.txtdecoboss1, new Rectangle(Game1.boss_arme2x - 40, Game1.boss_arme2y + 260, 80, 100), Color.White);
                                affiche_boss.Draw(Game1.txtdecoboss2, new Rectangle(Game1.boss_arme2x + 50, Game1.boss_arme2y + 260, 80, 100), Color.White);

                            }
                            // The warning text uses boss_arme2p as its alpha, so it fades as state
                            // 1 counts down toward the launch.
                            if (Game1.boss_arme2s == 1 && Game1.boss_arme2 == 1)
                            {
                                if (Game1.boss < 2)
                                {
                                    affiche_boss.DrawString(Game1.font3, "WARNING", new Vector2(Game1.boss_arme2x, 590), new Color((byte)255, (byte)0, (byte)0, (byte)Game1.boss_arme2p));
                                }
                            }
                            affiche_boss.DrawString(Game1.font4, "BOSS LIFE", new Vector2(700, 110), Color.White);
                            // Each life point is one pixel column starting at x 790. bossl2 is
                            // drawn first and bossl over it. With bossl2 150 and bossl 100, for
                            // example, the txtlifeboss2 columns 890 to 939 stay visible.
                            for (int i = 0; i < Game1.bossl2; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss2, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            for (int i = 0; i < Game1.bossl; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }

                            // The shield is tinted red for the frames boss_flash is non-zero. Once
                            // broken (state 2) it shakes sideways by tempor2 as it falls.
                            if (Game1.boss_arme3 == 1)
                            {
                                if (Game1.boss_flash == 0)
                                {
                                    affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550, (Game1.boss_bouclier), 160, 720), Color.White);
                                }
                                else
                                {
                                    affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550, (Game1.boss_bouclier), 160, 720), new Color(255, 0, 0, 255));
                                }


                            }
                            if (Game1.boss_arme3 == 2)
                            {
                                affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550 + Game1.tempor2, (Game1.boss_bouclier), 160, 720), Color.White);

                            }
                            // During the death sequence a full-width band and the explosion sprite
                            // fade with boss_voile and boss_explose. The explosion is rotated by
                            // anglee16 about its origin at 294,298.
                            if (Game1.boss == 2)
                            {
                                affiche_boss.Draw(Game1.txtvoile, new Rectangle(0, Game1.bossy + 50, 1280, 256), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.boss_voile));
                                affiche_boss.Draw(Game1.txtexplose, new Vector2((Game1.bossx + 310), (Game1.bossy + 190)), null, new Color((byte)255, (byte)255, (byte)255, (byte)Game1.boss_explose), Game1.anglee16, new Vector2(294, 298), 1.0f, SpriteEffects.None, 0.5f);

                            }
                        }
                    // In level 2 the body and its turrets are drawn only in etat 1. During the
                    // etat 2 return pass only the returning missiles and the life bar appear.
                    if (Game1.boss > 0)
                        if ((Game1.level == 2) && (Game1.boss < 3))
                        {
                            if (Game1.boss_etat == 1)
                            {
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor + 990, (Game1.bossy + Game1.tempor + 300), 80, 144), Color.White);
                                affiche_boss.Draw(Game1.boss_body, new Rectangle(Game1.bossx - Game1.tempor, (Game1.bossy + Game1.tempor), 1500, 444), Color.White);
                                affiche_boss.Draw(Game1.boss_hit, new Rectangle((Game1.bossx - Game1.tempor + 712), (Game1.bossy + Game1.tempor + 155), 188, 58), Color.White);

                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor + 290, (Game1.bossy + Game1.tempor + 300), 80, 144), Color.White);
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx - Game1.tempor + 690, (Game1.bossy + Game1.tempor + 300), 80, 144), Color.White);

                                affiche_boss.Draw(Game1.ball3d, new Rectangle((Game1.bossx - Game1.tempor + 440), Game1.bossy + Game1.tempor + 231, 58, 63), Color.White);
                                affiche_boss.Draw(Game1.ball3d, new Rectangle((Game1.bossx - Game1.tempor + 1116), Game1.bossy + Game1.tempor + 150, 58, 63), Color.White);
                                affiche_boss.Draw(Game1.ball3d, new Rectangle((Game1.bossx - Game1.tempor + 956), Game1.bossy + Game1.tempor + 286, 58, 63), Color.White);

                            }
                            // Only returning missiles (N 2) are drawn, using the same boss_arme3
                            // slot count as Update.
                            for (int i = 0; i < Game1.boss_arme3; i++)
                            {
                                if (Game1.missile_boss[i].N == 2)
                                {
                                    affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle((Game1.missile_boss[i].X), (Game1.missile_boss[i].ty), 120, 31), Color.White);
                                }
                            }

                            affiche_boss.DrawString(Game1.font4, "BOSS LIFE", new Vector2(700, 110), Color.White);
                            for (int i = 0; i < Game1.bossl2; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss2, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            for (int i = 0; i < Game1.bossl; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                        }
                    // Level 3 layering: reactors and the small arm go behind the body, and the
                    // eye, the ball-launching arm and both head pieces go in front.
                    if (Game1.boss > 0)
                        if ((Game1.level == 3) && (Game1.boss < 3))
                        {
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 27, (Game1.bossy + 190 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 412, (Game1.bossy + 190 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 138, (Game1.bossy + 257 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 292, (Game1.bossy + 257 + Game1.tempor), 80, 144), Color.White);

                            affiche_boss.Draw(Game1.boss_anim[1], new Rectangle(Game1.bossx + Game1.boss_arme2s, (Game1.bossy + 70 + Game1.tempor), 68, 84), Color.White); //bras

                            affiche_boss.Draw(Game1.boss_body, new Rectangle(Game1.bossx, (Game1.bossy + Game1.tempor), 508, 312), Color.White);
                            // The eye turns red for the frames the boss_colonney flash timer is
                            // positive after a hit.
                            if (Game1.boss_colonney > 0)
                            {
                                affiche_boss.Draw(Game1.boss_hit, new Rectangle(Game1.bossx + 200, (Game1.bossy + 50 + Game1.tempor), 100, 124), new Color(255, 0, 0, 255));
                            }
                            else
                            {
                                affiche_boss.Draw(Game1.boss_hit, new Rectangle(Game1.bossx + 200, (Game1.bossy + 50 + Game1.tempor), 100, 124), Color.White);
                            }
                            affiche_boss.Draw(Game1.boss_anim[0], new Rectangle(Game1.bossx + 100, (Game1.bossy + Game1.boss_armey + Game1.tempor), 92, 212), Color.White);

                            affiche_boss.Draw(Game1.txttoucheboss, new Rectangle(Game1.boss_armex, (Game1.bossy - 70 + Game1.tempor), 124, 324), Color.White); //tete
                            affiche_boss.Draw(Game1.txtarmeboss, new Rectangle(Game1.boss_arme2x, (Game1.bossy - 70 + Game1.tempor), 124, 324), Color.White); //tete
                            affiche_boss.DrawString(Game1.font4, "BOSS LIFE", new Vector2(700, 110), Color.White);
                            for (int i = 0; i < Game1.bossl2; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss2, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            for (int i = 0; i < Game1.bossl; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            // All 14 satellites are drawn with alpha satbossv, so they disappear
                            // during etat 2 as it falls to 0. A satellite is red while its
                            // post-shot N timer runs.
                            for (int i = 1; i < 15; i++)
                            {
                                if (Game1.satboss[i].N > 0)
                                {
                                    affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.satboss[i].X, Game1.satboss[i].Y, 50, 50), new Color((byte)255, (byte)0, (byte)0, (byte)Game1.satbossv));
                                }
                                else
                                {
                                    affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.satboss[i].X, Game1.satboss[i].Y, 50, 50), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.satbossv));
                                }
                            }
                            // The ball and its glow turn red for the ballrh frames after each hit.
                            if (Game1.ballr == 1)
                            {
                                if (Game1.ballrh > 0)
                                {
                                    affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.ballrx, Game1.ballry, 70, 70), new Color(255, 0, 0, 255));
                                    affiche_boss.Draw(Game1.txt_touche, new Rectangle(Game1.ballrx - 25, Game1.ballry - 25, 120, 120), new Color(255, 0, 0, 255));
                                }
                                else
                                {
                                    affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.ballrx, Game1.ballry, 70, 70), Color.White);
                                    affiche_boss.Draw(Game1.txt_touche, new Rectangle(Game1.ballrx - 25, Game1.ballry - 25, 120, 120), new Color(255, 255, 255, 155));
                                }

                            }
                        }
                    if (Game1.boss > 0)
                        if ((Game1.level == 4) && (Game1.boss < 3))
                        {
                            // A 1-pixel-wide, 700-pixel-tall strip from boss_anim[12] is drawn
                            // above the boss while it is alive, and a fainter one is drawn above
                            // each live spider.
                            if (Game1.boss < 2)
                            {
                                affiche_boss.Draw(Game1.boss_anim[12], new Rectangle(Game1.bossx + Game1.tempor + 256, Game1.bossy - 500, 1, 700), Color.White);
                            }
                            if (Game1.boss_colonney > 0)
                            {
                                affiche_boss.Draw(Game1.boss_anim[Game1.bossf], new Rectangle(Game1.bossx + Game1.tempor, Game1.bossy, 512, 512), new Color(255, 0, 0, 255)); //monstre
                            }
                            else
                            {
                                affiche_boss.Draw(Game1.boss_anim[Game1.bossf], new Rectangle(Game1.bossx + Game1.tempor, Game1.bossy, 512, 512), Color.White); //monstre
                            }
                            affiche_boss.Draw(Game1.boss_hit, new Rectangle(Game1.bossx + 224 + Game1.tempor, Game1.bossy + 228, 25, 25), Color.White); //oeil
                            for (int i = 0; i < Game1.nbspider; i++)
                            {
                                if (Game1.spider[i].N == 1)
                                {
                                    if (Game1.boss < 2)
                                        affiche_boss.Draw(Game1.boss_anim[12], new Rectangle((Game1.spider[i].X + (Game1.tempor * 2) + 40), (Game1.spider[i].Y - 670), 1, 700), new Color(255, 255, 255, 95));
                                }
                            }
                            // Spiders use the current sprite sheet cell set by aracminic and
                            // aracminil. A spider flashes red while its S timer is positive.
                            for (int i = 0; i < Game1.nbspider; i++)
                            {
                                if (Game1.spider[i].N == 1)
                                {
                                    if (Game1.spider[i].S > 0)
                                    {
                                        affiche_boss.Draw(Game1.txtarmeboss, new Rectangle((Game1.spider[i].X + (Game1.tempor * 2)), Game1.spider[i].Y, 80, 80), new Rectangle(Game1.aracminic, Game1.aracminil, 80, 80), new Color(255, 0, 0, 255));
                                    }
                                    else
                                    {
                                        affiche_boss.Draw(Game1.txtarmeboss, new Rectangle((Game1.spider[i].X + (Game1.tempor * 2)), Game1.spider[i].Y, 80, 80), new Rectangle(Game1.aracminic, Game1.aracminil, 80, 80), Color.White);
                                    }
                                }
                            }
                            affiche_boss.DrawString(Game1.font4, "BOSS LIFE", new Vector2(700, 110), Color.White);
                            for (int i = 0; i < Game1.bossl2; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss2, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            for (int i = 0; i < Game1.bossl; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                        }
                    // Level 5 drawing repeats level 1, adds the second arm, and draws the floor
                    // arm last so it sits on top. It is drawn even while it waits off screen to
                    // the left.
                    if (Game1.boss > 0)
                        if ((Game1.level == 5) && (Game1.boss < 3))
                        {
                            affiche_boss.Draw(Game1.txtdecoboss3, new Rectangle(Game1.bossx + 254, (Game1.boss_colonney + Game1.tempor), 160, 400), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 239, (Game1.bossy + 371 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 349, (Game1.bossy + 371 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 102, (Game1.bossy + 328 + Game1.tempor), 80, 144), Color.White);
                            affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.bossx + 495, (Game1.bossy + 328 + Game1.tempor), 80, 144), Color.White);


                            affiche_boss.Draw(Game1.boss_body, new Rectangle(Game1.bossx, (Game1.bossy + Game1.tempor), 668, 432), Color.White);
                            if (Game1.bosshitpause <= 0)
                            {
                                affiche_boss.Draw(Game1.boss_anim[Game1.bossf], new Rectangle(Game1.bossx + 195, (Game1.bossy + 10 + Game1.tempor), 276, 404), Color.White);
                            }
                            else
                            {
                                affiche_boss.Draw(Game1.boss_hit, new Rectangle(Game1.bossx + 195, (Game1.bossy + 10 + Game1.tempor), 276, 404), Color.White);
                            }
                            affiche_boss.Draw(Game1.txttoucheboss, new Rectangle(Game1.bossx + 313, Game1.bossy + Game1.tempor - 15, 50, 50), Color.White);

                            affiche_boss.Draw(Game1.txtarmeboss, new Rectangle(Game1.boss_armex, (Game1.boss_armey + Game1.tempor2), 420, 79), Color.White);
                            affiche_boss.Draw(Game1.txtarmeboss, new Rectangle(Game1.boss_armebx, (Game1.boss_armeby + Game1.tempor2), 420, 79), Color.White);
                            if (Game1.boss_arme2s > 1)
                            {
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.boss_arme2x - 40, Game1.boss_arme2y + 300, 80, 144), Color.White);
                                affiche_boss.Draw(Game1.boss_reac[Game1.bossfr], new Rectangle(Game1.boss_arme2x + 50, Game1.boss_arme2y + 300, 80, 144), Color.White);

                                affiche_boss.Draw(Game1.txtarmeboss2, new Rectangle(Game1.boss_arme2x, Game1.boss_arme2y, 79, 687), Color.White);
                                affiche_boss.Draw(Game1.txtdecoboss1, new Rectangle(Game1.boss_arme2x - 40, Game1.boss_arme2y + 260, 80, 100), Color.White);
                                affiche_boss.Draw(Game1.txtdecoboss2, new Rectangle(Game1.boss_arme2x + 50, Game1.boss_arme2y + 260, 80, 100), Color.White);

                            }
                            if (Game1.boss_arme2s == 1 && Game1.boss_arme2 == 1)
                            {
                                if (Game1.boss < 2)
                                {
                                    affiche_boss.DrawString(Game1.font3, "WARNING", new Vector2(Game1.boss_arme2x, 590), new Color((byte)255, (byte)0, (byte)0, (byte)Game1.boss_arme2p));
                                }
                            }
                            affiche_boss.DrawString(Game1.font4, "BOSS LIFE", new Vector2(700, 110), Color.White);
                            for (int i = 0; i < Game1.bossl2; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss2, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }
                            for (int i = 0; i < Game1.bossl; i++)
                            {
                                affiche_boss.Draw(Game1.txtlifeboss, new Rectangle(790 + i, 115, 1, 11), Color.White);
                            }

                            if (Game1.boss_arme3 == 1)
                            {
                                if (Game1.boss_flash == 0)
                                {
                                    affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550, (Game1.boss_bouclier), 160, 720), Color.White);
                                }
                                else
                                {
                                    affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550, (Game1.boss_bouclier), 160, 720), new Color(255, 0, 0, 255));
                                }


                            }
                            if (Game1.boss_arme3 == 2)
                            {
                                affiche_boss.Draw(Game1.txtdecoboss4, new Rectangle(550 + Game1.tempor2, (Game1.boss_bouclier), 160, 720), Color.White);

                            }
                            if (Game1.boss == 2)
                            {
                                affiche_boss.Draw(Game1.txtvoile, new Rectangle(0, Game1.bossy + 50, 1280, 256), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.boss_voile));
                                affiche_boss.Draw(Game1.txtexplose, new Vector2((Game1.bossx + 310), (Game1.bossy + 190)), null, new Color((byte)255, (byte)255, (byte)255, (byte)Game1.boss_explose), Game1.anglee16, new Vector2(294, 298), 1.0f, SpriteEffects.None, 0.5f);

                            }
                            affiche_boss.Draw(Game1.txtarmeboss3, new Rectangle(Game1.brasboss2x, (Game1.brasboss2y), 720, 160), Color.White);
                        }
                    affiche_boss.End();
                }
            }
        }
    }
}
