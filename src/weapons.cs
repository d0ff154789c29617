/*
 * Runs the player's weapons during play: fire input, movement of every projectile and mega-bomb,
 * the weapon-level and shield timers, enemy hit tests and drawing. All state lives in static
 * fields on Game1, mostly fixed-size slot arrays where N (or T for flames) is 1 for an active slot
 * and 0 for a free one. Update reads the pads, and through ajoutir and megabombe it fills free
 * slots. It then advances every active slot and frees any that leave the 1280x720 screen.
 * touchearme is called with an enemy rectangle and frees the projectile that hit it, and Draw
 * renders whatever slots are still active.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace LethalOrigins
{
    /// <summary>
    /// XNA calls Initialize, Update and Draw on this component once per frame, and Update runs
    /// before Draw.
    /// </summary>
    public class weapons : Microsoft.Xna.Framework.DrawableGameComponent //gestion des armes / bonus
    {

       /// <summary>
        /// Fields
        /// </summary>
        private GraphicsDeviceManager m_graphics;
        private Game1 m_game;
        private ContentManager m_content;
        /// <summary>
        /// Created in Initialize from the graphics device, so Draw needs Initialize to have run
        /// first.
        /// </summary>
        private SpriteBatch affiche_weapons;


        /// <summary>
        /// Only stores the references; the sprite batch is created later, in Initialize.
        /// </summary>
        public weapons(Game1 game, ContentManager content, GraphicsDeviceManager graphics)
            : base(game)
        {
            m_game = game;
            m_content = content;
            m_graphics = graphics;
        }

        public override void Initialize()
        {
            affiche_weapons = new SpriteBatch(m_graphics.GraphicsDevice);
            base.Initialize();
        }


		public override void Update(GameTime gameTime)
		{

            // Spawning and movement both stop outside play, after game over, and in levels 21 and
            // 29. Draw has no level test, so in those levels projectiles still show but stay
            // frozen.
            if ((Game1.gamestate == 10) & (Game1.gameover == 0) & (Game1.level != 21) & (Game1.level != 29))//en jeu, hors niveaux 21 et 29
            {
                

                    // Polls all four pad slots, so a press on any connected pad fires.
                    for (PlayerIndex player = PlayerIndex.One; player <= PlayerIndex.Four; player++) //playerindex = detection des manettes connectées
                    {

                        GamePadState gamePadState = GamePad.GetState(player);

                          // A fires only while pauseclavier is 0; nothing in this component lowers
                          // it again.
                          if ((gamePadState.Buttons.A == ButtonState.Pressed) & (Game1.pauseclavier == 0))//touche tir A
                            {
                                ajoutir();

                                Game1.flashview = 255;
                                // Setting the cooldown right away also blocks the other pads for
                                // the rest of this loop, so one frame gives at most one volley.
                                Game1.pauseclavier = 7;
                
                            }

                          // Holding the trigger calls megabombe every frame, but megabombe zeroes
                          // stamina once it fires, so later calls do nothing until stamina is
                          // above 69 again.
                          if ((GamePad.GetState(player).Triggers.Right > 0) & (Game1.boss == 0))
                            {

                                megabombe();

                }
                }


        // Shared loop for the three 20-slot pools; each one moves its active slots and frees any
        // that have left the screen.
        for (int n = 0; n < 20; n++) //mouvement des armes
        {

            if (Game1.tir[n].N == 1)
            {
                Game1.tir[n].X += Game1.tir[n].speed;
                if (Game1.tir[n].X > 1280)
                {
                    Game1.tir[n].N = 0; ;
                }
            }

            if (Game1.tir2[n].N == 1)
            {
                // With the spawn speed of 15, a tir2 shot moves 17 right and 11 up per frame, and
                // it is freed past the right edge or above Y -20.
                Game1.tir2[n].X += Game1.tir2[n].speed + 2;
                Game1.tir2[n].Y -= Game1.tir2[n].speed - 4;
                if (Game1.tir2[n].X > 1280)
                {
                    Game1.tir2[n].N = 0; ;
                }
                if (Game1.tir2[n].Y < -20)
                {
                    Game1.tir2[n].N = 0; ;
                }
            }


            if (Game1.tir3[n].N == 1)
            {
                // A mirror of tir2: with speed 15 it moves 17 right and 11 down per frame, and it
                // is freed past the right edge or below Y 720.
                Game1.tir3[n].X += Game1.tir3[n].speed + 2;
                Game1.tir3[n].Y += Game1.tir3[n].speed - 4;
                if (Game1.tir3[n].X > 1280)
                {
                    Game1.tir3[n].N = 0; ;
                }
                if (Game1.tir3[n].Y > 720)
                {
                    Game1.tir3[n].N = 0; ;
                }
            }

        }

        // These pools are walked up to index 4, but ajoutir only fills indexes 0 to 2.
        for (int n = 0; n < 5; n++)
        {
            if (Game1.tir4[n].N == 1)
            {
                Game1.tir4[n].X += Game1.tir4[n].speed;
                if (Game1.tir4[n].X > 1280)
                {
                    Game1.tir4[n].N = 0; ;
                }
            }


            if (Game1.tir5[n].N == 1)
            {
                Game1.tir5[n].X += Game1.tir5[n].speed;
                if (Game1.tir5[n].X > 1280)
                {
                    Game1.tir5[n].N = 0; ;
                }
            }
        }


        // The single satellite shot moves a fixed 20 per frame and does not use a speed field.
        if (Game1.tir3tn == 1)
        {
            Game1.tir3tx += 20;
            if (Game1.tir3tx > 1280)
            {
                Game1.tir3tn = 0;
            }

        }

        // Each time powerfire passes 55 it is reset and the weapon level may go up by one. Ship 2
        // can reach level 5 and ship 1 can reach level 4, and the LEVEL UP label is shown next to
        // the hero.
        if (Game1.powerfire > 55)
        {
            Game1.powerfire = 0;
            if ((Game1.levelweapon < 5) & (Game1.ship == 2))
            {
                Game1.levelupshow = 255;
                Game1.levelupshowx = (int)Game1.heroxy.X + 50;
                Game1.levelupshowy = (int)Game1.heroxy.Y + 25;
                Game1.levelweapon++;

            }
            if ((Game1.levelweapon < 4) & (Game1.ship == 1))
            {
                Game1.levelupshow = 255;
                Game1.levelupshowx = (int)Game1.heroxy.X + 50;
                Game1.levelupshowy = (int)Game1.heroxy.Y + 25;
                Game1.levelweapon++;

            }
        }

        // Fades the muzzle flash: from 255 it loses 9 a frame, so it stops at 12 after 27 frames,
        // and Draw shows it only while it is above 15.
        if (Game1.flashview > 10)
        {
            Game1.flashview -= 9;
        }

        // The label loses 2 of alpha a frame and drifts 1 pixel right; from 255 it stops at 9
        // after 123 frames.
        if (Game1.levelupshow > 10)
        {
            Game1.levelupshow -= 2;
            Game1.levelupshowx++;

        }


        if (Game1.levelweapon > 2)
        {
            // Puts the first satellite on a radius-100 circle around the hero position plus
            // (35,20). The angle in radians is ballotempo*50*3.14.
            Game1.satelx = (int)Game1.heroxy.X + (int)(100 * Math.Cos(Game1.ballotempo * 50 * 3.14)) + 35;
            Game1.sately = (int)Game1.heroxy.Y + (int)(100 * Math.Sin(Game1.ballotempo * 50 * 3.14)) + 20;
            Game1.ballotempo++;
            // Keeps the counter from 0 to 395: it wraps to 0 as soon as it reaches 396.
            if (Game1.ballotempo > 395)
            {
                Game1.ballotempo = 0;
            }
        }


        if (Game1.levelweapon > 3)
        {
            // Uses the same formula with the offsets negated, which puts the point on the far side
            // of the same center. ballotempo has already been advanced this frame, so the angle is
            // one step past the one the first satellite used.
            Game1.sate2x = (int)Game1.heroxy.X - (int)(100 * Math.Cos(Game1.ballotempo * 50 * 3.14)) + 35;
            Game1.sate2y = (int)Game1.heroxy.Y - (int)(100 * Math.Sin(Game1.ballotempo * 50 * 3.14)) + 20;
        }

        // Only ship 2 can reach level 5, so only it gets the shield. This block runs before the
        // check at 215, so on the frame the level reaches 5 the shield is full and the level is
        // not dropped at once.
        if ((Game1.levelweapon == 5) & (Game1.shieldvalue == 0) & (Game1.ship == 2))
        {
            Game1.shieldvalue = 255;

        }

        // Drains the shield by 1 every 3 frames, so a full shield of 255 lasts 765 frames.
        if ((Game1.levelweapon == 5) & (Game1.shieldvalue > 0))
        {

            Game1.shieldpause++;
            if(Game1.shieldpause == 3)
            {
                Game1.shieldpause = 0;
                Game1.shieldvalue--;
            }

        }

        // An empty shield at level 5 drops the weapon back to 4 and clears powerfire, so level 5
        // has to be earned again. At level 4 the block at 197 no longer re-arms the shield.
        if ((Game1.shieldvalue <= 0) & (Game1.levelweapon == 5))
        {

            Game1.levelweapon--;
            Game1.shieldvalue = 0;
            Game1.powerfire = 0;

        } 


            // The missile moves 15 a frame and leaves smoke 40 right and 10 down of its corner
            // until it passes the right edge.
            if(Game1.missilen == 1)
            {

            Game1.missilex += 15;

            Game1.blacksmoke.AddParticles(Game1.missilex+40, Game1.missiley+10);

                if(Game1.missilex > 1280)
                {

                    Game1.missilen = 0;
                }

            }



            // The simple mega-bomb sprite moves 25 a frame and is cleared past the right edge.
            if(Game1.mega1n == 1)
            {
                Game1.mega1x += 25;
                if (Game1.mega1x > 1280)
                {

                    Game1.mega1n = 0;
                }
            }

            // While the shockwave is active, strikeforce is chosen again every frame, which
            // switches Draw between the two ring textures.
            if(Game1.megatype == 1)
            {

            // strikeforce becomes 1 when the random value is 2 and 2 for any other value.
            Game1.strikerotate = Game1.MyRandom.NextValue(2);
                if(Game1.strikerotate == 2)
                {
                    Game1.strikeforce = 1;
                }
                else
                {

                    Game1.strikeforce = 2;
                }

                // striketime starts at 200 in megabombe, so the shockwave lasts 200 frames before
                // megatype is cleared.
                if(Game1.striketime > 0)
                {
                    Game1.striketime--;
                }

                if(Game1.striketime <= 0)
                {
                    Game1.megatype = 0;
                }
            }

            // Runs the flame bomb. While flame is above 0, each free flame slot is refilled every
            // frame, and flame steps through phases 1, 2 and 3 before it returns to 0.
            if (Game1.flame > 0)
            {

                // A slot freed by leaving the screen or by a hit is refilled at once, so the
                // stream stays full for the whole effect.
                for (int n = 0; n < 10; n++)
                {

                    if (Game1.flamebig[n].T == 0)
                    {

                        Game1.flamebig[n].T = 1;
                        Game1.flamebig[n].X = (int)Game1.heroxy.X + 50;
                        // Starts 50 right of the hero, with a random amount subtracted from the
                        // hero's Y. V is the horizontal speed for the move loop below.
                        Game1.flamebig[n].Y = (int)Game1.heroxy.Y - Game1.MyRandom.NextValue(100);
                        Game1.flamebig[n].V = Game1.MyRandom.NextValue(25) + 25;

                    }

                    if (Game1.flamesmall[n].T == 0)
                    {

                        Game1.flamesmall[n].T = 1;
                        Game1.flamesmall[n].X = (int)Game1.heroxy.X + 50;
                        Game1.flamesmall[n].Y = (int)Game1.heroxy.Y - Game1.MyRandom.NextValue(100);
                        Game1.flamesmall[n].V = Game1.MyRandom.NextValue(25) + 25;

                    }

                }

                // Phase 1 raises the overlay alpha by 5 a frame: from 0 it reaches 250 after 50
                // frames and moves on to phase 2.
                if ((Game1.flamev < 250) & (Game1.flame == 1))
                {

                    Game1.flamev += 5;

                    if (Game1.flamev >= 250)
                    {

                        Game1.flame = 2;
                    }
                }


                // Phase 2 holds full strength while flamet counts down from 100, which takes 100
                // frames.
                if (Game1.flame == 2)
                {
                    Game1.flamet--;

                    if (Game1.flamet <= 0)
                    {
                        Game1.flame = 3;

                    }

                }

                // Phase 3 fades the alpha by 1 a frame, from 250 to 0 over 250 frames, and then
                // ends the effect.
                if ((Game1.flame == 3) & (Game1.flamev > 0))
                {

                    Game1.flamev--;

                    if (Game1.flamev == 0)
                    {

                        Game1.flame = 0;
                    }
                }

            }


            // Sits outside the flame test, so particles already in flight keep moving and drawing
            // after flame is 0. touchearme only tests them while flame is above 0.
            for (int n = 0; n < 10; n++)
            {

                if (Game1.flamebig[n].T == 1)
                {
                    Game1.flamebig[n].X += Game1.flamebig[n].V;

                    if (Game1.flamebig[n].X > 1280)
                    {

                        Game1.flamebig[n].T = 0;
                    }
                }


                if (Game1.flamesmall[n].T == 1)
                {
                    Game1.flamesmall[n].X += Game1.flamesmall[n].V;

                    if (Game1.flamesmall[n].X > 1280)
                    {

                        Game1.flamesmall[n].T = 0;
                    }
                }

            }
            }

			base.Update(gameTime);
		}

        /// <summary>
        /// Spends stamina on one of three bombs chosen by its amount: 70 to 168 gives the simple
        /// bomb, 170 to 254 the shockwave, and above 254 the flame.
        /// </summary>
        public void megabombe() //missiles / megabombe

        {

            // At 69 or below nothing happens and stamina is kept.
            if (Game1.stamina > 69)
                {

                // Every branch sets stamina to 0, so the later tests fail and only one bomb fires.
                // At exactly 169 no branch matches and stamina is kept.
                if ((Game1.stamina < 169)) //armes simple
                {

                    Game1.mega1n = 1;
                    Game1.mega1x = (int)Game1.heroxy.X - 150;
                    Game1.mega1y = (int)Game1.heroxy.Y - 202;
                    Game1.stamina = 0;
                    Game1.alien11.Play();


                }

                // Sets up a 200-frame shockwave; strikeforce and strikerotate start at 0 until
                // Update picks them.
                if ((Game1.stamina > 169) & (Game1.stamina <= 254)) //premier megabomb avec onde de choc en duo, flash
                {

                    Game1.stamina = 0;
                    Game1.megatype = 1;
                    Game1.strikeforce = 0;
                    Game1.strikerotate = 0;
                    Game1.striketime = 200;
                    Game1.electro.Play();


                }

                // Starts the flame in phase 1 with the overlay at 0 and 100 frames of hold.
                if (Game1.stamina > 254)
                {

                    Game1.stamina = 0;
                    Game1.flame = 1;
                    Game1.flamev = 0;
                    Game1.flamet = 100;
                    Game1.monster.Play();//megabomb bios flame + son


                }
                }

        }


        /// <summary>
        /// Fires one volley. The set of shots depends on weapon level and ship, and each pool takes
        /// its first free slot.
        /// </summary>
        public void ajoutir()
        {


            // Takes the lowest free slot and plays the sound there; with all 20 slots busy no shot
            // and no sound comes.
            for (int n = 0; n < 20; n++)
            {
                if (Game1.tir[n].N == 0)
                {
                    Game1.tir[n].N = 1;
                    Game1.tir[n].X = (int)Game1.heroxy.X + 90;
                    Game1.tir[n].Y = (int)Game1.heroxy.Y + 40;
                    Game1.tir[n].speed = 15;
                    Game1.tirheros.Play();
                    break;
                }
            }


            // From level 2, a pair of diagonal shots is added from the same muzzle point, one up
            // and one down.
            if (Game1.levelweapon > 1)
            {
                for (int n = 0; n < 20; n++)
                {
                    if (Game1.tir2[n].N == 0)
                    {
                        Game1.tir2[n].N = 1;
                        Game1.tir2[n].X = (int)Game1.heroxy.X + 90;
                        Game1.tir2[n].Y = (int)Game1.heroxy.Y + 40;
                        Game1.tir2[n].speed = 15;
                        break;
                    }


                }

                for (int n = 0; n < 20; n++)
                {
                    if (Game1.tir3[n].N == 0)
                    {
                        Game1.tir3[n].N = 1;
                        Game1.tir3[n].X = (int)Game1.heroxy.X + 90;
                        Game1.tir3[n].Y = (int)Game1.heroxy.Y + 40;
                        Game1.tir3[n].speed = 15;
                        break;
                    }
                }
            }


            if (Game1.ship == 2) //yugh
            {
                if (Game1.levelweapon > 2)
                {
                    // From level 3, ship 2 fires from the first satellite's last computed
                    // position, using slots 0 to 2.
                    for (int n = 0; n < 3; n++)
                    {

                        if (Game1.tir4[n].N == 0)
                        {
                            Game1.tir4[n].N = 1;
                            Game1.tir4[n].X = Game1.satelx + 20;
                            Game1.tir4[n].Y = Game1.sately + 30;
                            Game1.tir4[n].speed = 17;
                            break;
                        }


                    }
                }

                // From level 4, the second satellite fires its single shot, but only when the
                // previous one is gone.
                if ((Game1.levelweapon > 3) & (Game1.tir3tn == 0))
                {

                    Game1.tir3tn = 1;
                    Game1.tir3tx = Game1.sate2x;
                    Game1.tir3ty = Game1.sate2y;
                }

            }


            if (Game1.ship == 1)//lanstar
            {


                // Ship 1 at level 3 has just one missile at a time, launched below the hero.
                if ((Game1.levelweapon > 2) & (Game1.missilen == 0))
                {

                    Game1.missilen = 1;
                    Game1.missilex = (int)Game1.heroxy.X + 50;
                    Game1.missiley = (int)Game1.heroxy.Y + 70;

                }


                // From level 4, ship 1 adds a beam from slots 0 to 2; return acts like break
                // because this is the last step.
                if (Game1.levelweapon > 3)
                {
                    for (int n = 0; n < 3; n++)
                    {
                        if (Game1.tir5[n].N == 0)
                        {
                            Game1.tir5[n].N = 1;
                            Game1.tir5[n].X = (int)Game1.heroxy.X + 90;
                            Game1.tir5[n].Y = (int)Game1.heroxy.Y - 27;
                            Game1.tir5[n].speed = 20;

                            return;

                        }
                    }
                }

            }


        }




        /// <summary>
        /// Tests an enemy rectangle against every active player attack and returns true on the
        /// first overlap. Bullets, missile and flame particles that hit are freed, so one call uses
        /// up at most one projectile.
        /// </summary>
        public static bool touchearme(Rectangle rectangleA) //destruction des ennemis
        {

            for (int n = 0; n < 20; n++)
            {

                if (Game1.tir[n].N == 1)
                {

                    // The hit box takes the texture's own size, while Draw stretches the bullet to
                    // 15x7, so the two can differ.
                    Rectangle rectangleB = new Rectangle(Game1.tir[n].X, Game1.tir[n].Y, Game1.tir1.Width, Game1.tir1.Height);

                    if (rectangleA.Intersects(rectangleB))
                    {

                        Game1.tir[n].N = 0;

                        return true;
                    }


                }


            }

            for (int n = 0; n < 20; n++)
            {

                if (Game1.tir2[n].N == 1)
                {

                    Rectangle rectangleB = new Rectangle(Game1.tir2[n].X, Game1.tir2[n].Y, Game1.tir2a.Width, Game1.tir2a.Height);

                    if (rectangleA.Intersects(rectangleB))
                    {

                        Game1.tir2[n].N = 0;

                        return true;
                    }


                }


            }

            for (int n = 0; n < 20; n++)
            {

                if (Game1.tir3[n].N == 1)
                {

                    Rectangle rectangleB = new Rectangle(Game1.tir3[n].X, Game1.tir3[n].Y, Game1.tir2b.Width, Game1.tir2b.Height);

                    if (rectangleA.Intersects(rectangleB))
                    {

                        Game1.tir3[n].N = 0;

                        return true;
                    }


                }


            }


            // The missile and beam are tested only for ship 1. Any other ship value is tested
            // against the satellite shots.
            if (Game1.ship == 1)
            {

                if(Game1.missilen == 1)
                {

                    Rectangle rectangleB = new Rectangle(Game1.missilex, Game1.missiley, Game1.missile.Width, Game1.missile.Height);

                    if (rectangleA.Intersects(rectangleB))
                    {

                        Game1.missilen = 0;

                        return true;
                    }
                }


                for (int n = 0; n < 3; n++)
                {

                    if (Game1.tir5[n].N == 1)
                    {

                        Rectangle rectangleB = new Rectangle(Game1.tir5[n].X, Game1.tir5[n].Y, Game1.tir4t.Width, Game1.tir4t.Height);

                        if (rectangleA.Intersects(rectangleB))
                        {

                            Game1.tir5[n].N = 0;

                            return true;
                        }


                    }


                }

            }
            else
            {

                for (int n = 0; n < 3; n++)
                {

                    if (Game1.tir4[n].N == 1)
                    {

                        // Satellite shots are drawn with the tir1 texture, so their hit box uses
                        // its size.
                        Rectangle rectangleB = new Rectangle(Game1.tir4[n].X, Game1.tir4[n].Y, Game1.tir1.Width, Game1.tir1.Height);

                        if (rectangleA.Intersects(rectangleB))
                        {

                            Game1.tir4[n].N = 0;

                            return true;
                        }


                    }


                }


                if (Game1.tir3tn == 1)
                {

                    Rectangle rectangleB = new Rectangle(Game1.tir3tx, Game1.tir3ty, Game1.tir3t.Width, Game1.tir3t.Height);

                    if (rectangleA.Intersects(rectangleB))
                    {

                        Game1.tir3tn = 0;

                        return true;
                    }

                }
            }

            // The simple bomb is never freed on a hit, so it can hit every enemy it passes for as
            // long as it is on screen.
            if (Game1.mega1n == 1)
            {

                // The hit box is 254x459, offset by (150,25) inside the 404x484 sprite Draw uses.
                Rectangle rectangleB = new Rectangle(Game1.mega1x + 150, Game1.mega1y + 25, 254, 459);

                if (rectangleA.Intersects(rectangleB))
                {

                    return true;
                }

            }

            // The shockwave square matches the one Draw uses, and an enemy inside it counts as hit
            // on every frame of its 200.
            if (Game1.megatype == 1)
            {

                Rectangle rectangleB = new Rectangle((int)Game1.heroxy.X - 314, (int)Game1.heroxy.Y - 334, 748, 748);

                if (rectangleA.Intersects(rectangleB))
                {

                    return true;
                }
            }

            // Flame particles are freed on a hit, and Update refills them the next frame while
            // flame is above 0.
            if (Game1.flame > 0)
            {

                for (int n = 0; n < 10; n++)
                {

                    if(Game1.flamebig[n].T == 1)
                    {

                        Rectangle rectangleB = new Rectangle(Game1.flamebig[n].X, Game1.flamebig[n].Y, 308, 280);

                        if (rectangleA.Intersects(rectangleB))
                        {

                            Game1.flamebig[n].T = 0;

                            return true;
                        }

                    }

                }

                for (int n = 0; n < 10; n++)
                {

                    if (Game1.flamesmall[n].T == 1)
                    {

                        Rectangle rectangleB = new Rectangle(Game1.flamesmall[n].X, Game1.flamesmall[n].Y, 240, 180);

                        if (rectangleA.Intersects(rectangleB))
                        {

                            Game1.flamesmall[n].T = 0;

                            return true;
                        }

                    }

                }

            }


            return false;
        }



		/// <summary>
		/// Draws every active weapon effect in one sprite batch, from the same static fields Update
		/// changes.
		/// </summary>
		public override void Draw(GameTime gameTime)
		{


            if ((Game1.gamestate == 10) & (Game1.gameover == 0))
            {

				affiche_weapons.Begin();



            for (int n = 0; n < 20; n++)
            {
                if(Game1.tir[n].N == 1)
                {

						// The 40x25 halo at (-13,-9) shares its center with the 15x7 bullet:
						// X-13+20 = X+7 against X+7.5, and Y-9+12.5 = Y+3.5.
						affiche_weapons.Draw(Game1.halo, new Rectangle(Game1.tir[n].X - 13, Game1.tir[n].Y - 9, 40, 25), Color.White);


						affiche_weapons.Draw(Game1.tir1, new Rectangle(Game1.tir[n].X, Game1.tir[n].Y, 15, 7), Color.White);


                }


                if (Game1.tir2[n].N == 1)
                {

						affiche_weapons.Draw(Game1.halo2, new Rectangle(Game1.tir2[n].X - 13, Game1.tir2[n].Y - 9, 40, 25), Color.White);


						affiche_weapons.Draw(Game1.tir2a, new Rectangle(Game1.tir2[n].X, Game1.tir2[n].Y, 15, 7), Color.White);

                }

                if (Game1.tir3[n].N == 1)
                {

						affiche_weapons.Draw(Game1.halo3, new Rectangle(Game1.tir3[n].X - 13, Game1.tir3[n].Y - 9, 40, 25), Color.White);


						affiche_weapons.Draw(Game1.tir2b, new Rectangle(Game1.tir3[n].X, Game1.tir3[n].Y, 15, 7), Color.White);

                }
            }


            if(Game1.tir3tn == 1)
            {
					affiche_weapons.Draw(Game1.tir3t, new Rectangle(Game1.tir3tx, Game1.tir3ty, 20, 35), Color.White);

            }

            // The flash alpha is flashview itself, so it fades with Update's countdown and is
            // skipped below 16.
            if(Game1.flashview > 15)
            {
					affiche_weapons.Draw(Game1.flash, new Rectangle((int)Game1.heroxy.X + 80, (int)Game1.heroxy.Y + 3, 144, 80), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.flashview));

                if((Game1.levelweapon > 2) & (Game1.ship == 2))
                {
						affiche_weapons.Draw(Game1.flash, new Rectangle(Game1.satelx + 10, Game1.sately - 27, 144, 80), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.flashview));
                }

            }

            // The label's alpha and position come from Update's fade and drift.
            if(Game1.levelupshow > 10)
            {
					affiche_weapons.DrawString(Game1.font3, "LEVEL UP!", new Vector2(Game1.levelupshowx, Game1.levelupshowy), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.levelupshow));

            }


            //satel

            if (Game1.ship == 2)
            {

                // Ship 2 shows one satellite from level 3 and the second one from level 4.
                if (Game1.levelweapon > 2)
                {

						affiche_weapons.Draw(Game1.satel, new Rectangle(Game1.satelx, Game1.sately, 48, 35), Color.White);


                }

                if (Game1.levelweapon > 3)
                {

						affiche_weapons.Draw(Game1.satel, new Rectangle(Game1.sate2x, Game1.sate2y, 48, 35), Color.White);
                }
            }

            //armes = tir = yukh
            for (int n = 0; n < 5; n++)
            {
                


                // Walks 5 slots to match the move loop; only indexes 0 to 2 are ever filled.
                if (Game1.tir4[n].N == 1)
                {

						affiche_weapons.Draw(Game1.halo, new Rectangle(Game1.tir4[n].X - 13, Game1.tir4[n].Y - 9, 40, 25), Color.White);

						affiche_weapons.Draw(Game1.tir1, new Rectangle(Game1.tir4[n].X, Game1.tir4[n].Y, 15, 7), Color.White);
                }


                if (Game1.tir5[n].N == 1)
                {

						affiche_weapons.Draw(Game1.tir4t, new Rectangle(Game1.tir5[n].X, Game1.tir5[n].Y, 40, 150), Color.White);

                }

            }

            // The text fades with the remaining shield strength, from 255 down to 1.
            if(Game1.shieldvalue > 0)
            {

					affiche_weapons.DrawString(Game1.font3, "SHIELD ON", new Vector2((int)Game1.heroxy.X - 30, (int)Game1.heroxy.Y - 30), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.shieldvalue));


					// Two layers rotate in opposite directions by anglee16 around their (100,100)
					// origin, placed at the hero position plus (50,50).
					affiche_weapons.Draw(Game1.shield, new Vector2((int)Game1.heroxy.X + 50, (int)Game1.heroxy.Y + 50), null, Color.White, Game1.anglee16, new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);
					affiche_weapons.Draw(Game1.shield2, new Vector2((int)Game1.heroxy.X + 50, (int)Game1.heroxy.Y + 50), null, new Color(255, 255, 255, 185), -Game1.anglee16, new Vector2(100, 100), 1f, SpriteEffects.None, 0.5f);



            }


            if(Game1.missilen == 1)
            {
					affiche_weapons.Draw(Game1.missile, new Rectangle(Game1.missilex, Game1.missiley, 55, 20), Color.White);


            }


            // The ship 1 launcher sprite shows from level 4, when the beam shots are available.
            if((Game1.levelweapon > 3) & (Game1.ship == 1))
            {

					// satel2 is drawn at the exact spot where tir5 shots are spawned on ship 1.
					affiche_weapons.Draw(Game1.satel2, new Rectangle((int)Game1.heroxy.X + 90, (int)Game1.heroxy.Y - 27, 90, 150), Color.White);

            }

            if(Game1.mega1n == 1)
            {
					affiche_weapons.Draw(Game1.megabomb1, new Rectangle(Game1.mega1x, Game1.mega1y, 404, 484), Color.White);
            }

            // Tests striketime rather than megatype; both reach their end on the same Update
            // frame.
            if(Game1.striketime > 0)
            {
                //LevelColor
					affiche_weapons.Draw(Game1.megabomb2c, new Rectangle((int)Game1.heroxy.X - 314, (int)Game1.heroxy.Y - 334, 748, 748), new Color(255, 255, 255, 215));

					// Origin (374,374) is half of 748, and hero+(60,40) is the square's center:
					// -314+374 = 60 and -334+374 = 40. Each ring therefore spins around the middle
					// of the hit area.
					affiche_weapons.Draw(Game1.megabomb2b, new Vector2(Game1.heroxy.X + 60, Game1.heroxy.Y + 40), null, Color.White, -Game1.anglee16, new Vector2(374, 374), 2f, SpriteEffects.None, 0.5f);

                // Draws megabomb2a when strikeforce is 1 and megabomb2b otherwise, so the layer
                // flickers as Update picks a new value each frame.
                if(Game1.strikeforce == 1)
                {
                    //level 1
						affiche_weapons.Draw(Game1.megabomb2a, new Vector2(Game1.heroxy.X + 60, Game1.heroxy.Y + 40), null, Color.White, Game1.anglee16, new Vector2(374, 374), 1f, SpriteEffects.None, 0.5f);
						affiche_weapons.Draw(Game1.megabomb2a, new Rectangle((int)Game1.heroxy.X - 314, (int)Game1.heroxy.Y - 334, 748, 748), new Color(255, 255, 255, 155));
                }
                else
                {
                    //Level 2
						affiche_weapons.Draw(Game1.megabomb2b, new Vector2(Game1.heroxy.X + 60, Game1.heroxy.Y + 40), null, Color.White, Game1.anglee16, new Vector2(374, 374), 1f, SpriteEffects.None, 0.5f);

						affiche_weapons.Draw(Game1.megabomb2b, new Rectangle((int)Game1.heroxy.X - 314, (int)Game1.heroxy.Y - 334, 748, 748), new Color(255, 255, 255, 155));
                }
            }

            if(Game1.flame > 0)
            {

					// A full-screen overlay whose alpha follows flamev through the fade-in, hold
					// and fade-out.
					affiche_weapons.Draw(Game1.megaflamed, new Rectangle(0, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.flamev));

					affiche_weapons.Draw(Game1.pentacle, new Vector2(Game1.heroxy.X + 60, Game1.heroxy.Y + 60), null, Color.White, Game1.anglee16 / 4, new Vector2(320, 320), 1f, SpriteEffects.None, 0.5f);
            }


            // Drawn whatever the value of flame, so particles finish their flight on screen; the
            // sizes match the hit boxes in touchearme.
            for (int n = 0; n < 10; n++)
            {

                if (Game1.flamebig[n].T == 1)
                {
						affiche_weapons.Draw(Game1.megaflame1, new Rectangle(Game1.flamebig[n].X, Game1.flamebig[n].Y, 308, 280), Color.White);
                }

                if (Game1.flamesmall[n].T == 1)
                {
						affiche_weapons.Draw(Game1.megaflame2, new Rectangle(Game1.flamesmall[n].X, Game1.flamesmall[n].Y, 240, 180), Color.White);
                }

            }


				// Closes the batch opened above; every draw call for this component has to come
				// between Begin and End.
				affiche_weapons.End();

			}




		}





    }
}
