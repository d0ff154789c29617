/*
 * Spawns game objects into fixed-size arrays held as static fields on Game1 and reacts to hits on
 * the hero and on aliens. Each array element uses its N field as an active flag, where 0 means
 * free and 1 means in use. Most helpers scan for the first free slot, fill it and stop. Others
 * fill every free slot, or stop once a shared counter such as alien1nbmax reaches the caller's
 * nbmax. The counters and timers involved (lavalava, pausealien2, ausol, pausetoucheson) persist
 * between calls, so the result of a call depends on how often and in what order the game loop
 * calls these methods.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace LethalOrigins
{
public partial class enemy : Microsoft.Xna.Framework.DrawableGameComponent

    {
         /// <summary>
         /// Activates every free slot of the five-entry pondre0 array in one call, not just the
         /// first. Each one starts at X 1280, a random Y, onde 3, and a frame value of 50 plus a
         /// random amount up to the NextValue(150) draw.
         /// </summary>
         public void jepond()
        {
        
        
        for (int i=0;i< 5;i++)
        {

        // There is no break here, so if all five slots are free, all five are filled in the same
        // call with independent random Y and frame values.
        if (Game1.pondre0[i].N == 0)
				{
                  Game1.pondre0[i].N = 1;
                  Game1.pondre0[i].X = 1280;
                  Game1.pondre0[i].Y = Game1.MyRandom.NextValue(600);
                  Game1.pondre0[i].onde = 3;
                  Game1.pondre0[i].frame = 50 + Game1.MyRandom.NextValue(150);
                  
             }

         } 
        
        }

        /// <summary>
        /// Runs a lava-burst cycle driven by the lavalava counter, which rises by one on each call.
        /// The burst position is picked at 50, and the 50 jetlave slots are cleared at 169. Smoke
        /// appears from 171 to 179, with the explosion cue at 179. Lava drops are emitted from 181
        /// to 279, and the counter resets after 290. Counting from 0, one full cycle therefore
        /// takes 291 calls.
        /// </summary>
        public static void jette_lave()
        {
        Game1.lavalava++;
        if (Game1.lavalava == 50)
            {
            
            // The burst X is chosen well before the eruption, so the smoke and the lava later in
            // the cycle share this one position.
            Game1.lavalavax = Game1.MyRandom.NextValue(1000);
            Game1.lavalavay = 670;
            
            
            }
        if (Game1.lavalava == 169)
            {
            // Clearing all 50 slots here frees the whole pool just before the emission window, so
            // the eruption starts with every slot available.
            for (int c=0;c<50;c++)
                {
                Game1.jetlave[c].N = 0;
                
                }
            
            }

         // The strict bounds mean smoke is added on 171 through 179, which is nine calls, each
         // offset 90 px plus a random amount to the right of lavalavax.
         if (Game1.lavalava > 170 && Game1.lavalava < 180) 
            {
            Game1.smoke.AddParticles(Game1.lavalavax+Game1.MyRandom.NextValue(50)+90,670);
            }

         if (Game1.lavalava == 179)
            {
            Game1.sound.PlayCue("bigexplo");
            }

        // During 181 to 279, every call refills every free jetlave slot. A drop that is freed
        // elsewhere during the window is therefore re-emitted on the next call.
        if (Game1.lavalava > 180 && Game1.lavalava < 280) 
            {
                    for (int i = 0; i < 50; i++)
                    {
                        if (Game1.jetlave[i].N == 0)
                        {
                            Game1.jetlave[i].N = 1;
                            Game1.jetlave[i].X = Game1.lavalavax;
                            Game1.jetlave[i].Y = 720;
                            Game1.jetlave[i].S = 35 + Game1.MyRandom.NextValue(50);
                            // S and T are set per drop from separate random draws, so drops from
                            // one burst differ from each other.
                            Game1.jetlave[i].T = Game1.MyRandom.NextValue(2);
                        }
                    }
                }

        // The reset happens on the first call where the counter exceeds 290, at 291. Values 280 to
        // 290 only count, which adds a quiet gap before the next cycle.
        if (Game1.lavalava > 290)
            {
            Game1.lavalava = 0;
            }
        }

         /// <summary>
         /// Activates one red star in the first free slot among indices 0 to nbmax minus 1. Here
         /// nbmax is both the cap and the scan bound, so it must not exceed the length of redstars.
         /// </summary>
         public void ajout_star(int nbmax,int type,int x,int y)
        {
        for (int i = 0; i < nbmax; i++)
                {
                    if (Game1.redstars[i].N == 0)
                    {
                        Game1.redstars[i].N = 1;
                        Game1.redstars[i].X = x;
                        Game1.redstars[i].Y = y; 
                        // Type 1 forces V to 1, while any other type draws V at random.
                        if (type == 1) { Game1.redstars[i].V = 1; } else { Game1.redstars[i].V = Game1.MyRandom.NextValue(2); }
                        Game1.redstars[i].S = Game1.MyRandom.NextValue(7);
                        break;
                    }
                }
        
        
        }  
        /// <summary>
        /// Lays out plaques in a grid that starts at X 1280. Rows are 104 px apart, and after seven
        /// rows (balise 0 to 6) the column moves 164 px right. For example, with nbmax 10 and all
        /// slots free, slots 0 to 6 get X 1280 and Y 0 to 624, and slots 7 to 9 get X 1444 and Y 0,
        /// 104 and 208.
        /// </summary>
        public void ajout_plaque(int nbmax) // Ajout de plaques
        {
            // balise and balise2 are shared statics that also serve ajout_immeuble. Resetting them
            // here makes every call lay out its grid from the top-left again.
            Game1.balise = 0;
            Game1.balise2 = 0;
            // maxbuilding is set to the highest index this call scans, even when some slots were
            // already active.
            Game1.maxbuilding = nbmax - 1;
            for (int i = 0; i < nbmax; i++)
            {
                if (Game1.plaques[i].N == 0)
                {
                    Game1.plaques[i].N = 1;
                    Game1.plaques[i].V = 5;
                    Game1.plaques[i].tx = Game1.MyRandom.NextValue(5);
                    Game1.plaques[i].X = 1280 + Game1.balise2;
                    Game1.plaques[i].Y = Game1.balise * 104;
                    // The grid cursor advances only for slots that are actually filled. Occupied
                    // slots are skipped without leaving a gap in the grid.
                    Game1.balise++;
                    if (Game1.balise > 6)
                    {
                        Game1.balise = 0;
                        Game1.balise2 = Game1.balise2 + 164;
                    }
                }

            }

        }

        /// <summary>
        /// Uses the same seven-row grid as ajout_plaque, with rows 104 px apart and columns 164 px
        /// apart from X 1280, but fills batiment. It also sets maxbuilding to nbmax minus 1 and
        /// shares the balise cursors.
        /// </summary>
        public void ajout_immeuble(int nbmax) // Ajout d'immeuble
        {
            Game1.balise = 0;
            Game1.balise2 = 0;
            Game1.maxbuilding = nbmax - 1;
            for (int i = 0; i < nbmax; i++)
            {
                if (Game1.batiment[i].N == 0)
                {
                    Game1.batiment[i].N = 1;

                    Game1.batiment[i].X = 1280 + Game1.balise2;
                    Game1.batiment[i].Y = Game1.balise * 104;
                    Game1.balise++;
                        if (Game1.balise > 6)
                        {
                            Game1.balise = 0;
                            Game1.balise2 = Game1.balise2 + 164;
                        }

                }

            }

        }
        /// <summary>
        /// Activates every free barrel slot below nbmax in one call. Each barrel gets a random X
        /// beyond 1400 plus twice its index, a random Y, a speed of 3 plus a random amount, a
        /// random ty, and a fixed tx of 12.
        /// </summary>
        public void ajout_barrel(int nbmax)
       {
		for (int bar=0;bar< nbmax;bar++)
		{
			if (Game1.baril[bar].N==0)
			{
			Game1.baril[bar].N=1;
			Game1.baril[bar].X=1400 + Game1.MyRandom.NextValue(600)+bar*2;
			Game1.baril[bar].Y=Game1.MyRandom.NextValue(700);
            Game1.baril[bar].V = 3 + Game1.MyRandom.NextValue(9);
            Game1.baril[bar].ty = Game1.MyRandom.NextValue(3);
            Game1.baril[bar].tx = 12;
			}

		 }
	}

        /// <summary>
        /// Spawns at most one barro per call, and only while the ausol cooldown is 0.
        /// </summary>
        public void ajout_barro()
        {

            for (int i = 0; i < 5; i++)
            {

                if (Game1.barro[i].N == 0)
                {
                    // Setting ausol to 200 after the first spawn makes this check fail for the
                    // remaining free slots in the same loop. It also blocks later calls until
                    // ausol returns to 0.
                    if (Game1.ausol == 0)
                    {
                        Game1.barro[i].N = 1;
                        Game1.barro[i].alienxy.Y = 850;
                        Game1.barro[i].alienxy.X = 350 + Game1.MyRandom.NextValue(300);
                        // Subtracting 1 shifts the NextValue(2) draw down by one to produce the
                        // direction value.
                        Game1.barro[i].sens = Game1.MyRandom.NextValue(2) - 1;
                        Game1.barro[i].taillex = 58;
                        Game1.barro[i].tailley = 63;
                        Game1.barro[i].Bouclier = 5;
                        Game1.barro[i].hit = 0;
                        Game1.ausol = 200;
                        Game1.barro[i].stamina = 2;
                        Game1.barro[i].tir = 0;

                    }
                }
            }

        }
        /// <summary>
        /// Activates at most one meteorite per call, in the first free slot of 30, while the
        /// running meteornbmax counter is below nbmax. The counter is only incremented here, so the
        /// cap holds across calls for as long as it is not lowered.
        /// </summary>
        public void ajout_meteorite(int nbmax)
        {
            for (int i = 0; i < 30; i++)
            {
                if (Game1.meteornbmax < nbmax)
                {
                    if (Game1.meteorite[i].N == 0)
                    {
                        Game1.meteorite[i].N = 1;
                        Game1.meteorite[i].speed = 1 + Game1.MyRandom.NextValue(8);

                        // mouvement picks a tier. Tier 1 gets stamina 1, score 50 and shield 12.
                        // Tier 2 gets stamina 2, score 75 and shield 6. Tier 3 gets stamina 3,
                        // score 120 and shield 1. Any other value leaves those three fields as
                        // they were in the slot.
                        Game1.meteorite[i].mouvement = Game1.MyRandom.NextValue(3);

                        if (Game1.meteorite[i].mouvement == 1) { Game1.meteorite[i].stamina = 1; Game1.meteorite[i].score = 50; Game1.meteorite[i].Bouclier = 12; }
                        if (Game1.meteorite[i].mouvement == 2) { Game1.meteorite[i].stamina = 2; Game1.meteorite[i].score = 75; Game1.meteorite[i].Bouclier = 6; }
                        if (Game1.meteorite[i].mouvement == 3) { Game1.meteorite[i].stamina = 3; Game1.meteorite[i].score = 120; Game1.meteorite[i].Bouclier = 1; }


                        // X lies between 1280 and 1280 plus the NextValue(1000) draw, so
                        // meteorites start spread out to the right of the other 1280 spawn lines.
                        Game1.meteorite[i].alienxy.X = 1280 + Game1.MyRandom.NextValue(1000);
                        Game1.meteorite[i].alienxy.Y = Game1.MyRandom.NextValue(680);
                        Game1.meteornbmax++;
                        Game1.meteorite[i].frame_now = 0;
                        Game1.meteorite[i].frames = 0;
                        Game1.meteorite[i].sens = Game1.MyRandom.NextValue(3);
                        break;
                    }
                }

            }

        }

        /// <summary>
        /// Applies one hit to the hero at X, Y. It does nothing during game over or while the
        /// post-hit shield timer shieldtoucheheros is non-zero.
        /// </summary>
        public static void toucheheros(int X,int Y)
        {
            if (Game1.gameover==0 && Game1.shieldtoucheheros== 0)
            {
                // The explosion cue plays only when life is above 1 before the decrement below, so
                // the hit that takes life from 1 to 0 is silent.
                if (Game1.life > 1) { Game1.sound.PlayCue("explode"); }
                Game1.touche_temp = 255;
                Game1.vibration = 20;
                Game1.explosion.AddParticles(X, Y);
                Game1.smoke.AddParticles(X, Y);
                // The weapon level is lowered by one per hit but never below 1.
                if (Game1.levelweapon > 1) { Game1.levelweapon--; } // Downgrade d'armes
                // Only a hit that actually removes a life starts the 150 shield timer and the
                // voile value of 255. Flash, vibration and particles still happen when life is
                // already 0.
                if (Game1.life >0)  { Game1.life--;Game1.shieldtoucheheros=150;Game1.voile=255;   } 
               
            }
        }// fin proc toucheheros

        /// <summary>
        /// Places one impact marker in the first free slot of 50, with V starting at 255. If all 50
        /// are active, the impact is dropped.
        /// </summary>
        public static void addimpact(int X,int Y)
        {
        for (int i = 0; i < 50; i++)
            {
                if (Game1.impact[i].N == 0)
                {
                Game1.impact[i].N = 1;
                Game1.impact[i].X = X;
                Game1.impact[i].Y = Y;
                Game1.impact[i].V= 255;
                break;
                 }
                }
        }

        /// <summary>
        /// Queues one floating score of value score at X, Y in the first free slot of 50, with V
        /// starting at 255. If all are in use, the popup is dropped, but the caller's score is
        /// still added.
        /// </summary>
        public static void ajoutscoring(int score,int X,int Y)
        {
        for (int i = 0; i < 50; i++)
            {
                if (Game1.scoreaffiche[i].N == 0)
                {
                Game1.scoreaffiche[i].N = 1;
                Game1.scoreaffiche[i].X = X;
                Game1.scoreaffiche[i].Y = Y;
                Game1.scoreaffiche[i].V= 255;
                Game1.scoreaffiche[i].S = score;
                break;
                 }
                }
        }

        /// <summary>
        /// Handles a successful hit on an alien. It extends the combo, may add stamina, may drop a
        /// red power-up or a life ball, plays the hit sound with a throttle, adds score, shows the
        /// score popup and starts an explosion. midx and midy are passed through to ajoutexplosion1
        /// for centring.
        /// </summary>
        public void touchealien(int X,int Y,int midx,int midy,int score,int stami)
        {

        Game1.combo++; //COMBO
        // Every hit sets combotime back to 20, so the combo continues only while hits keep coming
        // before that value runs out.
        Game1.combotime = 20;
        
        // Stamina is gained only while it is below 255 and none of the mega1n, megatype or flame
        // states is active.
        if (Game1.stamina < 255 && Game1.mega1n == 0 && Game1.megatype == 0 && Game1.flame == 0)
        {  // Ajoute de valeur de stamina si touche
            Game1.stamina = Game1.stamina + stami;
        }
        // A single draw picks the power-up. A value of 2 drops type 1, 4 drops type 2 and 1 drops
        // type 3, and any other value drops nothing.
        Game1.typered = Game1.MyRandom.NextValue(10);
        if (Game1.typered == 2) { ajoutredpower(X, Y, 1); }

        if (Game1.typered == 4) { ajoutredpower(X, Y, 2); }

        if (Game1.typered == 1) { ajoutredpower(X, Y, 3); }

        // A life ball can only appear when life is under 7 and no life ball is already present. It
        // then needs a separate draw to equal 11.
        if (Game1.life<7 && Game1.lifeball==0) 
        { 
            Game1.liferandom = Game1.MyRandom.NextValue(50);
            if (Game1.liferandom == 11) { Game1.lifeball = 1; Game1.lifeballxy.X = X; Game1.lifeballxy.Y = Y; } // ajout de life
        }
        // pausetoucheson throttles the hit sound. After a play it is set to 5, and further hits
        // stay silent for as long as it remains non-zero.
        if (Game1.pausetoucheson==0)
        {
        Game1.kaboom.Play();
        Game1.pausetoucheson = 5;
        }
        Game1.score = Game1.score +score;
        ajoutscoring(score,X,Y);
        ajoutexplosion1(X,Y,midx,midy);  // Explosion

         }



         /// <summary>
         /// Places one red power-up of the given type in the first free slot of 10. If all 10 are
         /// active, the drop is lost.
         /// </summary>
         public void ajoutredpower(int X,int Y,int type)
        {
	for (int i=0; i<10;i++)
		{
			if (Game1.redpower[i].N == 0)
			{
			Game1.redpower[i].N = 1;
			Game1.redpower[i].X = X;
			Game1.redpower[i].Y = Y;
            Game1.redpower[i].S = type;
			break;
			}
		}

        }


        /// <summary>
        /// Fires one alien shot into the first free slot of 60 alien_tir entries. pausetiralien is
        /// set to 5 only when a slot was found.
        /// </summary>
        public static void ajout_tir_alien(int X,int Y,int S,int T,int Tx,int Ty)
        {
	  for (int i=0; i<60;i++)
		{
			if (Game1.alien_tir[i].N == 0)
			{
			Game1.alien_tir[i].N = 1;
			Game1.alien_tir[i].X = X;
			Game1.alien_tir[i].Y = Y;
			Game1.alien_tir[i].s = S;
            Game1.alien_tir[i].tx = Tx;
            Game1.alien_tir[i].ty = Ty;
            Game1.alien_tir[i].texture = T;
			Game1.pausetiralien = 5;
			break;
			}
		}}

        /// <summary>
        /// Does the same as ajout_tir_alien but uses the separate alien_tir2 pool of 60, so the two
        /// kinds of shot do not compete for slots. It sets the same pausetiralien value.
        /// </summary>
        public static void ajout_tir_alien2(int X,int Y,int S,int T,int Tx,int Ty)
        {
	  for (int i=0; i<60;i++)
		{
			if (Game1.alien_tir2[i].N == 0)
			{
			Game1.alien_tir2[i].N = 1;
			Game1.alien_tir2[i].X = X;
			Game1.alien_tir2[i].Y = Y;
			Game1.alien_tir2[i].s = S;
            Game1.alien_tir2[i].tx = Tx;
            Game1.alien_tir2[i].ty = Ty;
            Game1.alien_tir2[i].texture = T;
			Game1.pausetiralien = 5;
			break;
			}
		}}


         /// <summary>
         /// Starts one explosion in the explode2 pool, with no type chosen. The position is offset
         /// so the centre of a 256 px frame lines up with the centre of a midx by midy box that
         /// starts at X, Y. For example, with midx 64, X moves left by (256 minus 64) divided by 2,
         /// which is 96.
         /// </summary>
         public static void ajoutexplosion3(int X, int Y, int midx, int midy)
        {

            for (int i = 0; i < 50; i++)
            {
                if (Game1.explode2[i].N == 0)
                {
                    Game1.explode2[i].N = 1;
                    Game1.explode2[i].X = X - ((256 - midx) / 2);
                    Game1.explode2[i].Y = Y - ((256 - midy) / 2);
                    Game1.explode2[i].frame = 1;
                    Game1.explode2[i].framep = 0;
                    Game1.explode2[i].onde = 180;
                    break;
                }


            }

        }



        /// <summary>
        /// Starts one explode1 explosion, centred as in ajoutexplosion3, and draws pile1 to choose
        /// its look. Values under 26 give type 1, and any higher value gives type 2.
        /// </summary>
        public static void ajoutexplosion1(int X, int Y, int midx, int midy)
        {


            for (int i = 0; i < 50; i++)
            {
                if (Game1.explode1[i].N == 0)
                {
                    Game1.explode1[i].N = 1;
                    Game1.explode1[i].X = X - ((256 - midx) / 2);
                    Game1.explode1[i].Y = Y - ((256 - midy) / 2);
                    Game1.explode1[i].frame = 1;
                    Game1.explode1[i].framep = 0;
                    Game1.explode1[i].onde = 180;
                    // pile1 is a shared static, and ajoutexplosion2 reads the value left here
                    // without drawing a new one.
                    Game1.pile1 = Game1.MyRandom.NextValue(30);
                    if (Game1.pile1 < 26) { Game1.explode1[i].type = 1; } else { Game1.explode1[i].type = 2; }
                    break;
                }


            }

        }


        /// <summary>
        /// Starts one explode1 explosion but does not draw pile1. It sets type 1 only when the
        /// pile1 value from the last ajoutexplosion1 call is under 26. Otherwise the slot keeps
        /// whatever type it had before.
        /// </summary>
        public static void ajoutexplosion2(int X, int Y, int midx, int midy)
        {
            for (int i = 0; i < 50; i++)
            {
                if (Game1.explode1[i].N == 0)
                {
                    Game1.explode1[i].N = 1;
                    Game1.explode1[i].X = X - ((256 - midx) / 2);
                    Game1.explode1[i].Y = Y - ((256 - midy) / 2);
                    Game1.explode1[i].frame = 1;
                    Game1.explode1[i].framep = 0;
                    Game1.explode1[i].onde = 180;
                    if (Game1.pile1 < 26)
                    {
                        Game1.explode1[i].type = 1;
                    }
                    break;
                }


            }

        }

        /// <summary>
        /// Starts one explode1 explosion that is always type 2, with the same centring offset as
        /// the other explosion helpers.
        /// </summary>
        public static void ajoutexplosion4(int X, int Y, int midx, int midy)
        {

            for (int i = 0; i < 50; i++)
            {
                if (Game1.explode1[i].N == 0)
                {
                    Game1.explode1[i].N = 1;
                    Game1.explode1[i].X = X - ((256 - midx) / 2);
                    Game1.explode1[i].Y = Y - ((256 - midy) / 2);
                    Game1.explode1[i].frame = 1;
                    Game1.explode1[i].framep = 0;
                    Game1.explode1[i].onde = 180;
                    Game1.explode1[i].type = 2;
                    break;
                }


            }

        }
        /// <summary>
        /// Spawns enemies by type, with each type writing its own array. Type 8 fills alien_type9,
        /// type 9 fills alien_type10 and type 10 fills alien_type11. Types 1, 2, 4 and 6 are capped
        /// by a per-type running counter compared with nbmax. Types 7 to 10 use nbmax as the scan
        /// bound instead. Type 3 ignores nbmax, and type 5 spawns only on every 50th call.
        /// </summary>
        public static void ajout_enemi(int type, int move, int vitesse, int bouclier, int x, int y, int sprite_texture, int tx, int ty, int nbmax, int score, int stamina, int tir)
        {

            if (type == 1)
            {
                for (int i = 0; i < 20; i++)
                {
                    if (Game1.alien_type1[i].N == 0)
                    {
                        if (Game1.alien1nbmax < nbmax)
                        {
                            Game1.alien_type1[i].sprite = sprite_texture;
                            Game1.alien_type1[i].N = 1;
                            Game1.alien_type1[i].taillex = tx;
                            Game1.alien_type1[i].tailley = ty;
                            Game1.alien_type1[i].mouvement = move;
                            Game1.alien_type1[i].sens = 0;
                            Game1.alien_type1[i].frames = 31;
                            Game1.alien_type1[i].frame_now = 0;

                            // A vitesse of 0 picks a random speed, from 1 up, based on
                            // NextValue(10). Any other value is used exactly.
                            if (vitesse == 0) { Game1.alien_type1[i].speed = 1 + Game1.MyRandom.NextValue(10); } else { Game1.alien_type1[i].speed = vitesse; }
                            Game1.alien_type1[i].Bouclier = bouclier;
                            // An x of 0 picks a random X across the 1280 range, so 0 itself can
                            // never be requested as a fixed position.
                            if (x == 0) { Game1.alien_type1[i].alienxy.X = Game1.MyRandom.NextValue(1280); } else { Game1.alien_type1[i].alienxy.X = x; }
                            // With move 1, a y of 0 means a random Y. With move 2, the y argument
                            // is ignored and Y is drawn from the upper 300 px. For any other move,
                            // Y keeps its previous value.
                            if (move == 1) { if (y == 0) { Game1.alien_type1[i].alienxy.Y = Game1.MyRandom.NextValue(700); } else { Game1.alien_type1[i].alienxy.Y = y; } }
                            if (move == 2) { Game1.alien_type1[i].alienxy.Y = Game1.MyRandom.NextValue(300); }
                            Game1.alien1nbmax++;
                            Game1.alien_type1[i].tombe = 255;
                            Game1.alien_type1[i].score = score;
                            Game1.alien_type1[i].stamina = stamina;
                            // tir is reduced to a flag here, so any value other than 1 disables
                            // firing.
                            if (tir == 1) { Game1.alien_type1[i].tir = 1; } else { Game1.alien_type1[i].tir = 0; }
                            break;
                        }
                    }
                }
            }


            
            if (type == 2)
            {
                // Unlike type 1, this loop has no break, so one call fills free slots until
                // alien2nbmax reaches nbmax.
                for (int i = 0; i < 20; i++)
                {
                    if (Game1.alien_type2[i].N == 0)
                    {
                        if (Game1.alien2nbmax < nbmax) // check nb en attente
                        {
                            Game1.alien_type2[i].N = 1;
                            Game1.alien_type2[i].sprite = sprite_texture;
                            Game1.alien_type2[i].taillex = tx;
                            Game1.alien_type2[i].tailley = ty;
                            Game1.alien_type2[i].mouvement = move;
                            Game1.alien_type2[i].sens = 0;
                            if (vitesse == 0) { Game1.alien_type2[i].speed = 1 + Game1.MyRandom.NextValue(15); } else { Game1.alien_type2[i].speed = vitesse; }
                            Game1.alien_type2[i].Bouclier = bouclier;
                            // boucstock keeps a copy of the starting shield alongside the live
                            // Bouclier value.
                            Game1.alien_type2[i].boucstock = bouclier;
                            // Each slot starts at a time that is more negative the higher its
                            // index. For example, slot 0 starts at 0 and slot 3 at minus 750,
                            // which spaces the aliens along the same curve so they follow one
                            // another.
                            Game1.alien_type2[i].time = -(i * 250);

                            // The starting position is taken from the chosen curve at that time.
                            // GetPointOnCurve is called twice with the same arguments, once for X
                            // and once for Y.
                            if (Game1.alien_type2[i].mouvement == 1) // curve 1
                            {
                                Game1.alien_type2[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curvex, Game1.curvey).X;
                                Game1.alien_type2[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curvex, Game1.curvey).Y;
                            }

                            if (Game1.alien_type2[i].mouvement == 2) // curve 2
                            {
                                Game1.alien_type2[i].alienxy.X = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curve2x, Game1.curve2y).X;
                                Game1.alien_type2[i].alienxy.Y = (int)Game1.GetPointOnCurve(Game1.alien_type2[i].time, Game1.curve2x, Game1.curve2y).Y;
                            }
                            Game1.alien2nbmax++;
                            Game1.alien_type2[i].tombe = 255;
                            Game1.alien_type2[i].score = score;
                            Game1.alien_type2[i].stamina = stamina;
                            if (tir == 1) { Game1.alien_type2[i].tir = 1; } else { Game1.alien_type2[i].tir = 0; }
                        }
                    }
                }

            }

                 
                if (type == 3)
                {
                    // Type 3 has only six slots and is not capped by nbmax or any counter, so each
                    // call adds one alien while any slot is free.
                    for (int i = 0; i < 6; i++)
                    {
                        if (Game1.alien_type3[i].N == 0)
                        {
                            Game1.alien_type3[i].N = 1;
                            // Y is set only for direction 1 (minus 200, above the top) or 2 (720).
                            // Any other drawn value leaves Y unchanged from the slot's previous
                            // use.
                            Game1.alien_type3[i].sens = Game1.MyRandom.NextValue(2);
                            if (Game1.alien_type3[i].sens == 1) { Game1.alien_type3[i].alienxy.Y = -200; }
                            if (Game1.alien_type3[i].sens == 2) { Game1.alien_type3[i].alienxy.Y = 720 + 0; }
                            Game1.alien_type3[i].Bouclier = bouclier;
                            Game1.alien_type3[i].boucstock = bouclier;
                            Game1.alien_type3[i].alienxy.X = 950 + Game1.MyRandom.NextValue(250);
                            // move is ignored for type 3, and the movement pattern is drawn at
                            // random instead.
                            Game1.alien_type3[i].mouvement = Game1.MyRandom.NextValue(2);
                            Game1.alien_type3[i].score = score;
                            Game1.alien_type3[i].stamina = stamina;
                            Game1.alien_type3[i].taillex = tx;
                            Game1.alien_type3[i].tailley = ty;
                            Game1.alien_type3[i].speed = vitesse;
                            Game1.alien_type3[i].hit = 0;
                            if (tir == 1) { Game1.alien_type3[i].tir = 1; } else { Game1.alien_type3[i].tir = 0; }
                            break;
                        }
                    }
                }
            

            
            if (type == 4)
            {
                // This loop has no break, so free slots fill until alien4nbmax reaches nbmax. The
                // speed is always random, and the vitesse argument is ignored.
                for (int i = 0; i < 20; i++)
                {
            if (Game1.alien_type4[i].N == 0)
                {
                    if (Game1.alien4nbmax< nbmax) // check nb en attente
                    {
                    Game1.alien_type4[i].N = 1;
                    Game1.alien_type4[i].hit = 0;
                        Game1.alien_type4[i].taillex = tx;
                        Game1.alien_type4[i].tailley = ty;
                        Game1.alien_type4[i].Bouclier = bouclier;
                        Game1.alien_type4[i].boucstock = bouclier;
                Game1.alien_type4[i].mouvement = move;
                    Game1.alien_type4[i].alienxy.X = 800 +Game1.MyRandom.NextValue(350);
                    Game1.alien_type4[i].sens = Game1.MyRandom.NextValue(2);
                    Game1.alien_type4[i].speed = Game1.MyRandom.NextValue(7);
                    // Direction 1 enters from minus 100, and every other value enters from 720.
                    if (Game1.alien_type4[i].sens == 1) { Game1.alien_type4[i].alienxy.Y = -100; }
                    else { Game1.alien_type4[i].alienxy.Y = 720; }

                    Game1.alien4nbmax++;
                    Game1.alien_type4[i].tombe = 0;
                    Game1.alien_type4[i].score = score;
                    Game1.alien_type4[i].stamina = stamina;
                    if (tir == 1) { Game1.alien_type4[i].tir = 1; } else { Game1.alien_type4[i].tir = 0; }
                    }
                    
                    
                   }

                }


            }
            if (type == 5)
            {
                // pausealien2 counts calls, and only the 50th spawns a type 5 alien. The counter
                // resets to 0 even when every slot is taken, so a missed spawn waits another 50
                // calls.
                Game1.pausealien2++;
                if (Game1.pausealien2 == 50)
                {
                for (int i = 0; i < 20; i++)
                {
                if (Game1.alien_type5[i].N==0)
                    {
                    Game1.alien_type5[i].N=1;
                    // Even slots start at X 180 with movement 1, and odd slots start at X 1100
                    // with movement 2. This alternates the sides as slots fill in index order.
                    if (i % 2 == 0) { Game1.alien_type5[i].alienxy.X = 180; Game1.alien_type5[i].mouvement = 1; } else { Game1.alien_type5[i].alienxy.X = 1100; Game1.alien_type5[i].mouvement = 2; }
                    Game1.alien_type5[i].alienxy.Y = 720;
                    Game1.alien_type5[i].hit = 0;
                    Game1.alien_type5[i].taillex = tx;
                    Game1.alien_type5[i].tailley = ty;
                    Game1.alien_type5[i].sens = 0;
                    // Score and stamina are fixed at 75 and 1 for type 5, and the score and
                    // stamina arguments are ignored.
                    Game1.alien_type5[i].score = 75;
                    Game1.alien_type5[i].stamina = 1;
                    Game1.alien_type5[i].Bouclier = bouclier;
                    break;
                    }

                }
                    Game1.pausealien2=0;
                }

            }
            if (type == 6)
            {
                // Capped by alien6nbmax. Each alien starts at a random X and a Y between 730 and
                // 730 plus the NextValue(200) draw, with a random movement.
                for (int i = 0; i < 20; i++)
                {
                    if (Game1.alien_type6[i].N == 0)
                    {
                        if (Game1.alien6nbmax <nbmax)
                        {
                            Game1.alien_type6[i].sprite = sprite_texture;
                            Game1.alien_type6[i].N = 1;
                            Game1.alien_type6[i].taillex = tx;
                            Game1.alien_type6[i].tailley = ty;
                            Game1.alien_type6[i].mouvement = Game1.MyRandom.NextValue(3);
                            Game1.alien_type6[i].sens = 0;
                            Game1.alien_type6[i].frames = 0;
                            Game1.alien_type6[i].frame_now = 0;
                            if (vitesse == 0) { Game1.alien_type6[i].speed = 1 + Game1.MyRandom.NextValue(3); } else { Game1.alien_type6[i].speed = vitesse; }
                            Game1.alien_type6[i].Bouclier = bouclier;
                            Game1.alien_type6[i].alienxy.X = Game1.MyRandom.NextValue(1280);
                            Game1.alien_type6[i].alienxy.Y = 730 + Game1.MyRandom.NextValue(200);
                            Game1.alien6nbmax++;
                            Game1.alien_type6[i].tombe = 0;
                            Game1.alien_type6[i].score = score;
                            Game1.alien_type6[i].stamina = stamina;
                            break;
                        }
                    }
                }
            }

            if (type == 7)  // Asteroide
            {
                // nbmax bounds the slot scan here, so it must fit within alien_type7. One alien is
                // added per call.
                for (int i = 0; i < nbmax; i++)
                {
                    if (Game1.alien_type7[i].N == 0)
                    {
                        Game1.alien_type7[i].sprite = sprite_texture;
                        Game1.alien_type7[i].N = 1;
                        Game1.alien_type7[i].taillex = tx;
                        Game1.alien_type7[i].tailley = ty;
                        Game1.alien_type7[i].mouvement = Game1.MyRandom.NextValue(4);
                        Game1.alien_type7[i].sens = 0;
                        Game1.alien_type7[i].frames = 0;
                        Game1.alien_type7[i].frame_now = 0;
                        // For this type, a vitesse of 7 is the value that requests a random speed,
                        // not 0. Any other value, including 0, is used exactly.
                        if (vitesse == 7) { Game1.alien_type7[i].speed = 1 + Game1.MyRandom.NextValue(3); } else { Game1.alien_type7[i].speed = vitesse; }
                        Game1.alien_type7[i].Bouclier = bouclier;
                        Game1.alien_type7[i].alienxy.X = Game1.MyRandom.NextValue(1280);
                        Game1.alien_type7[i].alienxy.Y = Game1.MyRandom.NextValue(700);
                        Game1.alien_type7[i].tombe = 0;
                        Game1.alien_type7[i].score = score;
                        Game1.alien_type7[i].stamina = stamina;
                        break;
                    }
                }
            }


            if (type == 8)
            {

                // Type 8 writes to alien_type9. It adds one alien per call among the first nbmax
                // slots, and a vitesse of 0 gives a random speed.
                for (int i = 0; i < nbmax; i++)
                {
                    if (Game1.alien_type9[i].N == 0)
                    {
                        Game1.alien_type9[i].sprite = sprite_texture;
                        Game1.alien_type9[i].N = 1;
                        Game1.alien_type9[i].taillex = tx;
                        Game1.alien_type9[i].tailley = ty;
                        Game1.alien_type9[i].mouvement = Game1.MyRandom.NextValue(3);
                        Game1.alien_type9[i].sens = 0;
                        Game1.alien_type9[i].frames = 0;
                        Game1.alien_type9[i].frame_now = 0;
                        if (vitesse == 0) { Game1.alien_type9[i].speed = 1 + Game1.MyRandom.NextValue(3); } else { Game1.alien_type9[i].speed = vitesse; }
                        Game1.alien_type9[i].Bouclier = bouclier;
                        Game1.alien_type9[i].alienxy.X = Game1.MyRandom.NextValue(1280);
                        Game1.alien_type9[i].alienxy.Y = 730 + Game1.MyRandom.NextValue(200);
                        Game1.alien_type9[i].tombe = 0;
                        Game1.alien_type9[i].score = score;
                        Game1.alien_type9[i].stamina = stamina;
                        // Slot index sets a start delay that grows 650 units per slot, so slot 2
                        // begins at minus 1300.
                        Game1.alien_type9[i].time = -(i * 650);
                        Game1.alien_type9[i].col = 0;
                        Game1.alien_type9[i].line = 0;
                        break;
                    }
                }

            }


            if (type == 9)
            {

                // Type 9 writes to alien_type10 and adds one alien per call among the first nbmax
                // slots.
                for (int i = 0; i < nbmax; i++)
                {
                    if (Game1.alien_type10[i].N == 0)
                    {
                        Game1.alien_type10[i].sprite = sprite_texture;
                        Game1.alien_type10[i].N = 1;
                        Game1.alien_type10[i].taillex = tx;
                        Game1.alien_type10[i].tailley = ty;


                        // Odd slots use movement 1 from X 1150, and even slots use movement 2 from
                        // X 150.
                        if (i % 2 == 1) { Game1.alien_type10[i].mouvement = 1; }
                        else { Game1.alien_type10[i].mouvement = 2; }

                        Game1.alien_type10[i].sens = 0;
                        Game1.alien_type10[i].frames = 0;
                        Game1.alien_type10[i].frame_now = 0;
                        if (vitesse == 0) { Game1.alien_type10[i].speed = 2 + Game1.MyRandom.NextValue(8); } else { Game1.alien_type10[i].speed = vitesse; }
                        Game1.alien_type10[i].Bouclier = bouclier;
                        if (Game1.alien_type10[i].mouvement == 1) { Game1.alien_type10[i].alienxy.X = 1150; } else { Game1.alien_type10[i].alienxy.X = 150; }
                        // Y grows 70 px per slot index. For example, slot 3 starts at 730 plus
                        // 210, which is 940, so later slots start further down and stay staggered.
                        Game1.alien_type10[i].alienxy.Y = 730 + i * 70;
                        Game1.alien_type10[i].tombe = 0;
                        Game1.alien_type10[i].score = score;
                        Game1.alien_type10[i].stamina = stamina;
                        Game1.alien_type10[i].time = -(i * 650);
                        Game1.alien_type10[i].col = 0;
                        Game1.alien_type10[i].line = 0;
                        break;
                    }
                }

            }

            if (type == 10) // Ennemmi, tir lors de la chute
            {

                // Type 10 writes to alien_type11. It adds one alien per call among the first nbmax
                // slots, at a random X between 300 and 300 plus the NextValue(800) draw, starting
                // at Y minus 100.
                for (int i = 0; i < nbmax; i++)
                {
                    if (Game1.alien_type11[i].N == 0)
                    {
                        Game1.alien_type11[i].sprite = sprite_texture;
                        Game1.alien_type11[i].N = 1;
                        Game1.alien_type11[i].taillex = tx;
                        Game1.alien_type11[i].tailley = ty;

                        if (i % 2 == 1) { Game1.alien_type11[i].mouvement = 1; }
                        else { Game1.alien_type11[i].mouvement = 2; }

                        Game1.alien_type11[i].sens = 0;
                        Game1.alien_type11[i].frames = 0;
                        Game1.alien_type11[i].frame_now = 0;

                        // Speed is always random for this type, and vitesse is ignored.
                        Game1.alien_type11[i].speed = 2 + Game1.MyRandom.NextValue(8);
                        Game1.alien_type11[i].Bouclier = bouclier;
                        Game1.alien_type11[i].alienxy.X = 300 + Game1.MyRandom.NextValue(800);
                        Game1.alien_type11[i].alienxy.Y = -100;
                        Game1.alien_type11[i].tombe = 0;
                        Game1.alien_type11[i].score = score;
                        Game1.alien_type11[i].stamina = stamina;
                        Game1.alien_type11[i].time = -(i * 650);
                        Game1.alien_type11[i].col = 0;
                        Game1.alien_type11[i].line = 0;
                        // tir is copied as given, unlike the other types, which reduce it to 0 or
                        // 1.
                        Game1.alien_type11[i].tir = tir;
                        break;
                    }
                }
            }
        }

         /// <summary>
         /// Starts up to three turrets. The two ground turrets at Y 580 are staggered, and each may
         /// enter at X 1280 only once the other's X is below 700. The third turret, at Y minus 50,
         /// starts whenever it is inactive.
         /// </summary>
         public void ajout_tourelle()
        {
        
        // The order matters. If turret 1 starts here, tour1x becomes 1280 before the check below,
        // so turret 2 cannot start in the same call.
        if (Game1.tour1==0 && Game1.tour2x < 700)
            {
            Game1.tour1=1;
            Game1.tour1x=1280;
            Game1.tour1y=580;
            Game1.tour1b=12;
            Game1.tour1h=0;
            }
        if (Game1.tour2==0 && Game1.tour1x < 700)
            {
            Game1.tour2=1;
            Game1.tour2x=1280;
            Game1.tour2y=580;
            Game1.tour2b=12;
            Game1.tour2h=0;
            }
        // Turret 3 has no spacing condition, so it starts on any call where tour3 is 0.
        if (Game1.tour3==0)
            {
            Game1.tour3=1;
            Game1.tour3x=1280;
            Game1.tour3y=-50;
            Game1.tour3b=12;
            Game1.tour3h=0;
            }
        }

    }
}
