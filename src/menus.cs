/*
 * Runs the game's front end as an XNA drawable component: a fading splash logo, a press-start
 * title screen, and a four-entry main menu with trophy and challenge overlays. All of its state
 * lives in static fields on Game1. Update advances the animations, reads the gamepads and
 * keyboard, and moves Game1.gamestate between 0 (splash), 1 (press start) and 2 (menu); it sets
 * 40, 41 or 42 to request a content reload, the loading screen before play, or a challenge. Draw
 * reads the same fields and paints only the layers the current state and overlay flags call for.
 * Input repeat is throttled through Game1.pauseclavier: each accepted press sets it nonzero, and
 * the handlers act only while it is zero.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;


namespace LethalOrigins
{
	/// <summary>
	/// One component handles both logic and rendering for gamestates 0, 1 and 2, plus the loading
	/// frame of state 41. It holds almost no state of its own; every counter, texture and string it
	/// touches is a static on Game1, so other code can read or reset it between frames.
	/// </summary>
	public class menus : Microsoft.Xna.Framework.DrawableGameComponent
	{
	
        private GraphicsDeviceManager m_graphics; //On instancie notre Graphics Device Manager
        private Game1 m_game = null; //On référence le jeu principal
        private ContentManager m_content;//On référence le Content Manager du moteur
		/// <summary>
		/// The SpriteBatch that draws every menu layer. It is created in Initialize because it
		/// needs the graphics device, so it is null until then.
		/// </summary>
		SpriteBatch affiche_menu;

		/// <summary>
		/// The game is passed to the base class so the component can be registered with it. The
		/// content manager and graphics device manager are kept because LoadContent and Initialize
		/// use them.
		/// </summary>
		public menus(Game1 game,ContentManager content,GraphicsDeviceManager graphics): base(game)
		{
			m_game = game;
			m_content = content;
			m_graphics = graphics;
		}

		public override void Initialize ()
		{
			// The batch must exist before the first Draw, and it needs m_graphics.GraphicsDevice,
			// which is not ready at construction time.
			affiche_menu = new SpriteBatch(m_graphics.GraphicsDevice);                
			// The star field is placed at random positions before the first Update, so the title
			// background has stars from its first frame instead of starting empty.
			etoiles_init();
			// In XNA, DrawableGameComponent.Initialize calls LoadContent, so the loading texture
			// is loaded here on the first pass. The heavy reload inside it runs only if the
			// gamestate condition already holds.
			base.Initialize ();
		}

		/// <summary>
		/// Works both as the framework's one-time content hook and as a reload routine that Update
		/// calls each frame. The loading image is loaded on every call. Everything else reloads
		/// only while gamestate is 40 and etat_loading is 1, and at the end of that reload both
		/// values are reset so the block cannot run again on the next frame.
		/// </summary>
		protected override void LoadContent()
		{


			// This texture is loaded outside the condition because the state 41 branch of Draw
			// shows it, and that branch can run before any reload has happened.
			Game1.loading = m_content.Load<Texture2D>("Hud\\loading"); 
			
			// A reload is requested from the main menu's Back handler, which sets gamestate to 40
			// with etat_loading 0; this block waits until etat_loading is 1.
			if ( Game1.gamestate == 40 && Game1.etat_loading == 1) {

				// Large textures are freed and Game1 state is reset before anything is loaded
				// again, so the reload starts from a known baseline instead of mixing with values
				// left over from a previous game.
				Game1.free_big_textures();
				Game1.raz ();                            
				// The "loading" cue is started before the slow loads, so music plays while the
				// calls below block. It is stopped further down, once every asset has been loaded.
				Game1.musique = Game1.sound.GetCue("loading");
				Game1.musique.Play();
				Game1.tirheros = m_content.Load < SoundEffect > ("sounds\\basy");
				Game1.kaboom = m_content.Load < SoundEffect > ("sounds\\explo5");              
				Game1.redpowa = m_content.Load < SoundEffect > ("sounds\\uiiiip"); 
				Game1.electro = m_content.Load < SoundEffect > ("sounds\\electrocute"); 
				Game1.monster = m_content.Load < SoundEffect > ("sounds\\monster");  
				Game1.alien11 = m_content.Load < SoundEffect > ("sounds\\alien11");  

				// Fills explosion frames 1 through 30 of both explosion arrays; index 0 is not set
				// here. The frame number is appended to the asset name, so "fire_explode3_" with i
				// = 12 loads "Sprites\explosion1\fire_explode3_12".
				for (int i = 1; i < 31; i++) {
					Game1.explo1[i] = m_content.Load<Texture2D>("Sprites\\explosion1\\fire_explode3_" + i); 
					Game1.explo2[i] = m_content.Load<Texture2D>("Sprites\\explosion2\\fire_explode_" + i);                                                                                  
				}
				
				Game1.txtonde = m_content.Load<Texture2D>("Sprites\\Effect\\onde"); 
				
				Game1.trophy_texture = m_content.Load<Texture2D>("Sprites\\trophy\\trophy"); 
				Game1.challenge_texture[0] = m_content.Load<Texture2D>("Sprites\\trophy\\test60x56"); 
				
				Game1.seleclevel_texture[1] = m_content.Load<Texture2D>("Sprites\\trophy\\lv1"); 
				Game1.seleclevel_texture[2] = m_content.Load<Texture2D>("Sprites\\trophy\\lv2"); 
				Game1.seleclevel_texture[3] = m_content.Load<Texture2D>("Sprites\\trophy\\lv3"); 
				Game1.seleclevel_texture[4] = m_content.Load<Texture2D>("Sprites\\trophy\\lv4"); 
				Game1.seleclevel_texture[5] = m_content.Load<Texture2D>("Sprites\\trophy\\lv5"); 
				
				Game1.txt_affiche_choix = m_content.Load<Texture2D>("Sprites\\trophy\\choixlevel"); 
				Game1.txt_selec_choix = m_content.Load<Texture2D>("Sprites\\trophy\\seleclevel"); 
				Game1.txt_locked_choix = m_content.Load<Texture2D>("Sprites\\trophy\\locklevel"); 

				Game1.txtmax = m_content.Load<Texture2D>("Sprites\\pmax");
				// The array is sized Width * Height so that GetData can copy exactly one Color per
				// texel of pmax into it. A 64 x 32 texture, for example, gives 2048 entries.
				Game1.maxData = new Color[Game1.txtmax.Width * Game1.txtmax.Height];
				Game1.txtmax.GetData(Game1.maxData);
				Game1.txtbar = m_content.Load<Texture2D>("Sprites\\Effect\\bar"); 
				Game1.txt_touche = m_content.Load<Texture2D>("Sprites\\Effect\\touche"); 
				Game1.txtbrouille = m_content.Load<Texture2D>("Sprites\\Effect\\brouille"); 
				Game1.txtlifeball = m_content.Load<Texture2D>("Sprites\\life"); 
				Game1.trophy_hud = m_content.Load<Texture2D>("Hud\\trophy"); 
				Game1.trophygood = m_content.Load<Texture2D>("Sprites\\trophy\\trophyg"); 
				Game1.trophybad = m_content.Load<Texture2D>("Sprites\\trophy\\trophyb"); 
				Game1.challenge_win = m_content.Load<Texture2D>("Sprites\\trophy\\win"); 
				Game1.challenge_lock = m_content.Load<Texture2D>("Sprites\\trophy\\locked"); 
				Game1.challenge_hud = m_content.Load<Texture2D>("Sprites\\trophy\\chal"); 
				Game1.challenge_selec = m_content.Load<Texture2D>("Sprites\\trophy\\selec"); 
				
				Game1.star = m_content.Load<Texture2D>("Sprites\\star"); 
				Game1.nuagefx = m_content.Load<Texture2D>("decors\\fx\\nuage9"); 
				Game1.txtherofume = m_content.Load<Texture2D>("Sprites\\Effect\\reac4"); 
				Game1.txtbuthud = m_content.Load<Texture2D>("Hud\\but"); 
				Game1.victory_texture = m_content.Load<Texture2D>("Hud\\victory"); 
				Game1.txtgameover = m_content.Load<Texture2D>("Hud\\gameover"); 
				Game1.txtlifeoff = m_content.Load<Texture2D>("Hud\\lifeoff"); 
				Game1.txtlifeon = m_content.Load<Texture2D>("Hud\\lifeon"); 
				Game1.txtreac = m_content.Load<Texture2D>("Sprites\\Effect\\reac2"); 
				Game1.txtstam = m_content.Load<Texture2D>("Hud\\stam"); 
				Game1.txtpowm = m_content.Load<Texture2D>("Hud\\powm"); 
				Game1.pause = m_content.Load<Texture2D>("Hud\\pause");  
				Game1.txtstamina = m_content.Load<Texture2D>("Sprites\\weapons\\stam"); 
				Game1.txthudlevel = m_content.Load<Texture2D>("Hud\\hudlevel"); 
				Game1.tir1 = m_content.Load<Texture2D>("Sprites\\weapons\\tir1"); 
				Game1.tir2a = m_content.Load<Texture2D>("Sprites\\weapons\\tir2a"); 
				Game1.tir2b = m_content.Load<Texture2D>("Sprites\\weapons\\tir2b"); 
				Game1.tir3t = m_content.Load<Texture2D>("Sprites\\weapons\\tir3"); 
				Game1.tir4t = m_content.Load<Texture2D>("Sprites\\weapons\\laser"); 
				Game1.missile = m_content.Load<Texture2D>("Sprites\\weapons\\missile"); 
				Game1.megabomb1 = m_content.Load<Texture2D>("Sprites\\weapons\\mega1"); 
				Game1.megabomb2a = m_content.Load<Texture2D>("Sprites\\weapons\\strike1"); 
				Game1.megabomb2b = m_content.Load<Texture2D>("Sprites\\weapons\\strike2"); 
				Game1.megabomb2c = m_content.Load<Texture2D>("Sprites\\weapons\\strike3"); 
				Game1.txt_voile = m_content.Load<Texture2D>("Sprites\\weapons\\black"); 
				Game1.satel = m_content.Load<Texture2D>("Sprites\\weapons\\sat"); 
				Game1.satel2 = m_content.Load<Texture2D>("Sprites\\weapons\\sat2"); 
				Game1.txtimpact = m_content.Load<Texture2D>("Sprites\\Effect\\impact"); 
				Game1.shadow = m_content.Load<Texture2D>("Sprites\\Effect\\shadow"); 
				Game1.tiralien1 = m_content.Load<Texture2D>("Sprites\\Aliens\\tiralien1"); 
				Game1.tiralien2 = m_content.Load<Texture2D>("Sprites\\Aliens\\tiralien2"); 
				Game1.tiralien6 = m_content.Load<Texture2D>("Sprites\\Aliens\\tiralien6"); 
				Game1.txtvoile = m_content.Load<Texture2D>("Sprites\\Aliens\\boss_explo\\traine"); 
				Game1.txtexplose = m_content.Load<Texture2D>("Sprites\\Aliens\\boss_explo\\explo"); 
				Game1.txtpower = m_content.Load<Texture2D>("Sprites\\weapons\\pow"); 
				Game1.flash = m_content.Load<Texture2D>("Sprites\\weapons\\flash"); 
				Game1.shield = m_content.Load<Texture2D>("Sprites\\weapons\\shield"); 
				Game1.shield2 = m_content.Load<Texture2D>("Sprites\\weapons\\shield2"); 
				Game1.txtlifeboss = m_content.Load<Texture2D>("Hud\\life"); 
				Game1.txtlifeboss2 = m_content.Load<Texture2D>("Hud\\life2"); 
				
				// Loads 32 menu animation frames for each of the two ships, indices 0 to 31, built
				// by name the same way as the explosion frames.
				for (int i = 0; i < 32; i++) {
					Game1.tempo_anim1[i] = m_content.Load<Texture2D>("choice\\ship1\\spaceship_menu_" + i); 
					Game1.tempo_anim2[i] = m_content.Load<Texture2D>("choice\\ship2\\snakeship_menu_" + i); 
				}
				
				Game1.langchoice = m_content.Load<Texture2D>("Hud\\lang"); 
				
				Game1.logo = m_content.Load<Texture2D>("Hud\\big1"); 
				Game1.logo_halo = m_content.Load<Texture2D>("Hud\\big1_halo"); 
				
				Game1.back1 = m_content.Load<Texture2D>("decors\\Level1\\fond1"); 
				Game1.back2 = m_content.Load<Texture2D>("decors\\Level1\\fond2"); 
				Game1.planete1 = m_content.Load<Texture2D>("decors\\Level1\\osiris"); 
				Game1.nuagefx = m_content.Load<Texture2D>("decors\\fx\\nuage9"); 				
				Game1.push = m_content.Load<Texture2D>("Hud\\push"); 				 
				Game1.star = m_content.Load<Texture2D>("Sprites\\star"); 
				
				Game1.fondmenu = m_content.Load<Texture2D>("Hud\\menu"); 
				Game1.fondmenu3 = m_content.Load<Texture2D>("Hud\\fd1"); 
				Game1.fondmenu4 = m_content.Load<Texture2D>("Hud\\fd1halo"); 
				
				Game1.entourre = m_content.Load<Texture2D>("Hud\\entourre"); 
				Game1.entourre_halo = m_content.Load<Texture2D>("Hud\\entourre_halo"); 
				
				Game1.tempo_aff1 = m_content.Load<Texture2D>("Hud\\menu2"); 
				Game1.tempo_aff2 = m_content.Load<Texture2D>("Hud\\menu3"); 
				Game1.tempo_aff3 = m_content.Load<Texture2D>("Hud\\menu4"); 
				Game1.tempo_aff4 = m_content.Load<Texture2D>("Hud\\menu5"); 

				
				Game1.font1 = m_content.Load<SpriteFont>("fonts\\SpriteFont1");
				Game1.font2 = m_content.Load<SpriteFont>("fonts\\SpriteFont2");
				Game1.font3 = m_content.Load<SpriteFont>("fonts\\SpriteFont3");
				Game1.font4 = m_content.Load<SpriteFont>("fonts\\SpriteFont4");
				Game1.font5 = m_content.Load<SpriteFont>("fonts\\SpriteFont5");
				Game1.font6 = m_content.Load<SpriteFont>("fonts\\SpriteFont6");
				Game1.font7 = m_content.Load<SpriteFont>("fonts\\SpriteFont7");
				Game1.font8 = m_content.Load<SpriteFont>("fonts\\SpriteFont8");
				Game1.font9 = m_content.Load<SpriteFont>("fonts\\SpriteFont9");

				//	charge
				Game1.musique.Stop(AudioStopOptions.AsAuthored);
				// Once everything is loaded the loading cue gives way to the first intro cue,
				// which the title screen keeps until the menu switches to "lethalointro2".
				Game1.musique = Game1.sound.GetCue("lethalointro1");
				Game1.musique.Play();
				
				// musique3 and musique4 may be unset or already stopped, so each one is stopped
				// only when it exists and is playing.
				if (Game1.musique3 != null && Game1.musique3.IsPlaying)  //	boost
				{
					Game1.musique3.Stop(AudioStopOptions.AsAuthored);       //	stop musique
				}
				
				if (Game1.musique4 != null && Game1.musique4.IsPlaying)     // boss
				{
					Game1.musique4.Stop(AudioStopOptions.AsAuthored);      //	stop musique
				}
				
				// Clearing etat_loading and setting gamestate to 0 closes the reload: the
				// condition at the top fails from now on, and Update goes back to the splash
				// sequence. If Game1.unefois is still 1, Update moves straight on to state 1 and
				// the logo fade is skipped.
				Game1.challengeokvalide = 0;
				Game1.etat_loading = 0;
				Game1.gamestate = 0;//	on charge le menu
                                          	
			}
		}

		/// <summary>
		/// Game logic runs in a fixed order each frame: a pending reload, then the splash fade,
		/// then the title and menu animations and input. Because the steps share the gamestate
		/// field, a state change made early in the frame, such as 0 becoming 1, is seen by the
		/// later blocks in that same frame.
		/// </summary>
		public override void Update(GameTime gameTime)
		{
			// on charge

			if ( Game1.gamestate == 40 && Game1.etat_loading == 1) {
				// The same condition is checked again inside LoadContent; calling it here is what
				// turns a reload request into an actual reload on the next Update.
				LoadContent();	                        
			}
			// logos ...
			
			if (Game1.gamestate == 0 && Game1.unefois == 0)
			{
				// The splash runs in three phases. fadelogo rises by 2 per frame while nothing
				// else is set. fadelogot then counts a hold time. Finally fadelogos is set to 1
				// and fadelogo falls by 2 per frame. Starting from 0, for example, the rise takes
				// 127 frames to reach 254.
				if (Game1.fadelogos == 0 && Game1.fadelogot == 0)
				{
					Game1.fadelogo = Game1.fadelogo + 2;
				}
				if (Game1.fadelogos == 1)
				{
					Game1.fadelogo = Game1.fadelogo - 2;
				}
				
				// fadelogot is tested here before it is incremented below, so the fade-out begins
				// on the frame after the hold counter has reached exactly 250.
				if (Game1.fadelogo > 252 && Game1.fadelogot == 250)
				{
					Game1.fadelogos = 1;
				}
				
				// Once fadelogot is nonzero, the rise at the top stops. This increment then runs
				// once per frame while the logo is held at full opacity, which gives a hold of 250
				// frames.
				if (Game1.fadelogo > 252 && Game1.fadelogos == 0)
				{
					Game1.fadelogot = Game1.fadelogot + 1;
				}
				
				// The splash ends when the fade-out drops fadelogo below 5; 254 reaches 4 after
				// 125 frames of -2. unefois is set so that the splash does not replay when
				// gamestate returns to 0.
				if (Game1.fadelogo < 5 && Game1.fadelogos == 1)
				{
					Game1.unefois = 1;
					Game1.gamestate = 1;
				}				
				
				// appui sur un bouton pour aller directement au menu
				
				for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
				{
					// Start on any of the four controllers skips the splash. pauseclavier is set
					// to 50 so that the same Start press, still held, is not also taken by the
					// state 1 Start handler, which requires pauseclavier to be 0.
					GamePadState state1 = GamePad.GetState(con);
					
					{
						if (state1.Buttons.Start == ButtonState.Pressed && Game1.pauseclavier == 0)
						{
							Game1.unefois = 1;
							Game1.pauseclavier = 50;
							Game1.gamestate = 1;
						}
					}
				}
				
				KeyboardState T = Keyboard.GetState();
				// Escape on the keyboard skips the splash in the same way as Start on a pad, with
				// the same input lock.
				if (T.IsKeyDown(Keys.Escape) && Game1.pauseclavier == 0)
				{
					Game1.unefois = 1;
					Game1.pauseclavier = 50;
					Game1.gamestate = 1;
				}
				
			}
			
			// If gamestate is set back to 0 after the splash has already been shown once, this
			// step moves straight on to the title screen.
			if (Game1.gamestate == 0 && Game1.unefois == 1)
			{
				Game1.gamestate = 1;
			}
			
			// menu
			
			if (Game1.gamestate == 1 || Game1.gamestate == 2)
			{	
				
				// animation arrivé logo
				
				if (Game1.logoarrive < 255)
				{
					// logoarrive is the title logo's alpha. It rises by 1 per frame up to 255, and
					// the halo and its pulse wait until it passes 240.
					Game1.logoarrive = Game1.logoarrive + 1;                    
				}
				
				// rond qui fade
				
				if (Game1.rondzx > 720)
				{
					// The first ring shrinks by 4 in width and height while its origin moves 2
					// right and 2 down, so its centre stays fixed. It stops shrinking once rondzx
					// is 720 or less.
					Game1.rondzx = Game1.rondzx - 4;
					Game1.rondzy = Game1.rondzy - 4;
					Game1.rondx = Game1.rondx + 2;
					Game1.rondy = Game1.rondy + 2;
				}
				
				// The second ring starts only after the first ring has finished shrinking, and it
				// stops once rond2fade is 10 or less. Draw uses the same test, so the ring
				// disappears the moment it stops animating.
				if (Game1.rondzx <= 720 && Game1.rond2fade > 10)
				{
					// The sound plays only on the first frame of this phase, when rond2fade still
					// holds 255; after one step of -4 it never equals 255 again.
					if (Game1.rond2fade == 255)
					{
						Game1.sound.PlayCue("chorused064");
					}
					
					if (Game1.rond2fade > 10)
					{
						// The second ring fades by 4 per frame while it grows by 4 around a fixed
						// centre. From 255 it takes 62 steps to reach 7, where the condition above
						// ends it.
						Game1.rond2fade = Game1.rond2fade - 4;
						Game1.rond2x = Game1.rond2x - 2;
						Game1.rond2y = Game1.rond2y - 2;
						Game1.rond2zx = Game1.rond2zx + 4;
						Game1.rond2zy = Game1.rond2zy + 4;
					}
				}
				
				
				// angleshield goes up by 0.010 per frame and wraps to 0 at 360, which takes about
				// 36000 frames.
				Game1.angleshield = Game1.angleshield + 0.010f;
				if (Game1.angleshield >= 360)
				{
					Game1.angleshield = 0;
				}
				
				// scrolling_pause1 counts 0, 1, 2 and then resets, so the background scrolls 1
				// pixel every second frame.
				Game1.scrolling_pause1 = Game1.scrolling_pause1 + 1;
				if (Game1.scrolling_pause1 > 1)
				{
					Game1.scrolling1 = Game1.scrolling1 - 1;
					// The background is three 1280-pixel panels laid side by side. The third panel
					// repeats back1, so when the offset passes -2560 and is reset to 0, back1 is
					// on screen in almost the same place and the loop shows no visible jump.
					if (Game1.scrolling1 < -2560) 
					{
						Game1.scrolling1 = 0;
					}
					Game1.scrolling_pause1 = 0;
				}
				
				if (Game1.logoarrive > 240)
				{
					// The halo alpha swings between its limits by 2 per frame. sens records the
					// direction: it flips to 1 above 230 and back to 0 below 5.
					if (Game1.sens == 0)
					{
						Game1.halovisu = Game1.halovisu + 2;
						if (Game1.halovisu > 230)
						{
							Game1.sens = 1;
						}
					}
					else
					{
						Game1.halovisu = Game1.halovisu - 2;
						if (Game1.halovisu < 5)
						{
							Game1.sens = 0;
						}
					}
				}	
				
				
				// decor_element1 moves 1 pixel every 4 frames. When it passes -900 it wraps around
				// to 1400.
				Game1.decor_element1p = Game1.decor_element1p + 1;
				if (Game1.decor_element1p == 4)
				{
					Game1.decor_element1p = 0;
					Game1.decor_element1 = Game1.decor_element1 - 1;
					if (Game1.decor_element1 < -900)
					{
						Game1.decor_element1 = 1400;
					}
				}
				
				// cligotement
				
				Game1.cligne = Game1.cligne + 1;
				// cligne counts from 0 to 120 and starts again. Draw shows the press-start picture
				// while it is 65 or less, so the prompt is on for 66 of every 121 frames.
				if (Game1.cligne > 120)
				{
					Game1.cligne = 0;
				}				
				
				// The star field keeps moving in both state 1 and state 2, so the menu background
				// never freezes.
				etoiles_move();	
                             

				// appui sur un bouton pour aller dans le menu
				
				for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
				{
					GamePadState state1 = GamePad.GetState(con);
					
					{
						if (state1.Buttons.Start == ButtonState.Pressed && Game1.pauseclavier == 0 && Game1.gamestate == 1)
						{
							// The controller that pressed Start becomes the controlling player,
							// and its index is the one looked for among the signed-in gamers.
							Game1.controldata = con;
							Game1.controllingPlayer = con;
		                    // The profile check is skipped once issauvegarde is 1. If no gamer is
		                    // signed in, the loop body never runs and valide_gamer and
		                    // issauvegarde keep their previous values.
		                    if (Game1.issauvegarde == 0)
                            {
			                        // A match breaks the loop with both flags set to 1. Each
			                        // non-matching gamer seen before a match sets both flags back
			                        // to 0, so the result depends only on whether the controlling
			                        // index is found.
			                        foreach (SignedInGamer gamer in Gamer.SignedInGamers)
			                        {
			                            if (gamer.PlayerIndex == Game1.controldata)
			                            {
			                                Game1.valide_gamer = 1;
			                                Game1.issauvegarde = 1;
			                                break;
			                            }
			
			                            else
			                            {
			                                Game1.valide_gamer = 0;
			                                Game1.issauvegarde = 0;
			                            }                                                        
			                        }
		                    }

							// Pressing Start while the logo is still fading in jumps its alpha
							// straight to full.
							if (Game1.logoarrive < 240)
							{
								Game1.logoarrive = 255;
							}
		
							// With a valid profile, this code calls Game1.testsupport and copies
							// the saved high score, but it does not change gamestate itself.
							// Without a valid profile, the menu opens at once and Draw shows the
							// save warning.
							if (Game1.valide_gamer == 1) //	on a cliqué avec passeport valide
							{
								Game1.testsupport();
								Game1.highscore=Game1.savedata.highscore;
                                            }
							else {
								Game1.gamestate = 2;
							}
						}
					}
				}
				
				                            
				// on passe dans la jolie musique du menu principal

				if ( Game1.gamestate == 2 &&  Game1.titlemusic == 0) {
					// titlemusic makes the switch to the menu music happen only once, on the first
					// frame of state 2, instead of restarting the cue every frame.
					Game1.musique.Stop(AudioStopOptions.AsAuthored);
					Game1.musique = Game1.sound.GetCue("lethalointro2");
					Game1.musique.Play();
					Game1.titlemusic = 1;
				}
				
				// titre credit
				
				if (Game1.gamestate == 2)
				{
					// Entering the menu dims the scrolling background, the first ring and the
					// nebula clouds. Each fade stops at the first value at or below its floor.
					if (Game1.fademenu > 55)
					{
						Game1.fademenu = Game1.fademenu - 2;
					}
					if (Game1.fademenu2 > 5)
					{
						Game1.fademenu2 = Game1.fademenu2 - 4;
					}
					if (Game1.fademenu3 > 55)
					{
						Game1.fademenu3 = Game1.fademenu3 - 2;
					}
					
					// on affiche les credits
					
					if (Game1.credits_sens == 0)
					{
						// While credits_sens is 0, the credit rows slide off screen at 40 pixels
						// per frame. Odd rows go right to 1300 and even rows go left to -1300. In
						// Draw an offset of 0 centres a row, so 1300 moves it 650 pixels to the
						// right.
						if (Game1.credit1x < 1300)
						{
							Game1.credit1x = Game1.credit1x + 40;
						}
						if (Game1.credit2x > -1300)
						{
							Game1.credit2x = Game1.credit2x - 40;
						}
						if (Game1.credit3x < 1300)
						{
							Game1.credit3x = Game1.credit3x + 40;
						}
						if (Game1.credit4x > -1300)
						{
							Game1.credit4x = Game1.credit4x - 40;
						}
						if (Game1.credit5x < 1300)
						{
							Game1.credit5x = Game1.credit5x + 40;
						}
					}
					else
					{
						// On the return pass, each row moves 40 pixels per frame back toward
						// offset 0. A row that started at 0, for example, went out 33 steps to
						// 1320 and comes back 33 steps to exactly 0.
						if (Game1.credit1x > 0)
						{
							Game1.credit1x = Game1.credit1x - 40;
						}
						if (Game1.credit2x < 0)
						{
							Game1.credit2x = Game1.credit2x + 40;
						}
						if (Game1.credit3x > 0)
						{
							Game1.credit3x = Game1.credit3x - 40;
						}
						if (Game1.credit4x < 0)
						{
							Game1.credit4x = Game1.credit4x + 40;
						}
						if (Game1.credit5x > 0)
						{
							Game1.credit5x = Game1.credit5x - 40;
						}
					}
					
					// Only credit1x is checked to switch direction. The other rows move at the same
					// rate, so they are assumed to start level with it.
					if (Game1.credits_sens == 0 && Game1.credit1x >= 1300)
					{
						// The credit rows are also moved to y 550 at the moment of the turnaround,
						// so they slide back in at their new height.
						Game1.credits_sens = 1;
						Game1.credity = 550;
					}
					
					// The title logo creeps upward by 1 pixel per frame until it reaches -50.
					if (Game1.logomenu > -50)
					{
						Game1.logomenu = Game1.logomenu - 1;
					}
					
					// The menu backdrop slides up by 30 pixels per frame. It is clamped at 0
					// because a step of 30 can go past it, for example from 20 to -10.
					if (Game1.fondmenuy > 0)
					{
						Game1.fondmenuy = Game1.fondmenuy - 30;
					}
					if (Game1.fondmenuy < 0)
					{
						Game1.fondmenuy = 0;
					}
					
					// Only menu1x is tested. All four entry offsets move by 40 in alternating
					// directions, so the other three reach their end positions on the same frame
					// only if their starting values mirror menu1x.
					if (Game1.menu1x > 0)
					{
						Game1.menu1x = Game1.menu1x - 40;
						Game1.menu2x = Game1.menu2x + 40;
						Game1.menu3x = Game1.menu3x - 40;
						Game1.menu4x = Game1.menu4x + 40;
					}
					
					// vignette_menu is the alpha of the preview panel for the selected entry. Each
					// cursor move resets it to 0, so the new preview fades in at 4 per frame.
					if (Game1.vignette_menu < 200)
					{
						Game1.vignette_menu = Game1.vignette_menu + 4;
					}
					
					
					// Menu navigation and selection are read only while neither overlay is open.
					// This keeps the cursor, language and quit from reacting to input meant for
					// the overlay.
					if (Game1.affiche_trophy == 0 && Game1.affiche_challenge == 0)
					{
						for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
						{
							GamePadState state1 = GamePad.GetState(con);
							
							{
								// Any upward stick tilt or D-pad Up moves the cursor up, within
								// the range 0 to 3. pauseclavier 20 sets the auto-repeat delay
								// while the stick is held.
								if (state1.ThumbSticks.Left.Y > 0  || state1.DPad.Up== ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0)
									{
										if (Game1.posimenu > 0)
										{
											Game1.posimenu = Game1.posimenu - 1;
											Game1.vignette_menu = 0;
											Game1.pauseclavier = 20;
											Game1.sound.PlayCue("armlaser");
										}
									}
								}
							}
							GamePadState state2 = GamePad.GetState(con);
							{
								// Moving down uses the same rules as moving up, but stops at entry
								// 3.
								if (state2.ThumbSticks.Left.Y < 0 ||  state1.DPad.Down == ButtonState.Pressed )
								{
									if (Game1.pauseclavier == 0)
									{
										if (Game1.posimenu < 3)
										{
											Game1.posimenu = Game1.posimenu + 1;
											Game1.vignette_menu = 0;
											Game1.pauseclavier = 20;
											Game1.sound.PlayCue("armlaser");
										}
									}
								}
							}
							
							GamePadState state3 = GamePad.GetState(con);
							{
								// Entry 0 starts the game. The music stops, etat_loading and
								// posichoix are cleared, and gamestate 41 makes Draw show the
								// loading image on the next frame.
								if (state3.Buttons.A == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0 && Game1.posimenu == 0 && Game1.affiche_challenge == 0 && Game1.affiche_trophy == 0)
									{
										Game1.pauseclavier = 50;
										Game1.musique.Stop(AudioStopOptions.AsAuthored);
										Game1.etat_loading =0;
										Game1.posichoix= 0;
										Game1.gamestate = 41;
									}
								}
							}
							
							GamePadState state4 = GamePad.GetState(con);
							{
								if (state4.Buttons.A == ButtonState.Pressed)
								{
									// Entry 3 sets Game1.quitter to 1 and stops the music. Nothing
									// else changes here.
									if (Game1.pauseclavier == 0 && Game1.posimenu == 3 && Game1.affiche_challenge == 0 && Game1.affiche_trophy == 0)
									{
										Game1.pauseclavier = 50;
										Game1.musique.Stop(AudioStopOptions.AsAuthored);
										Game1.quitter = 1;
									}
								}
							}
							
							GamePadState state5 = GamePad.GetState(con);
							{
								if (state5.Buttons.A == ButtonState.Pressed)
								{
									// Entry 2 opens the trophy overlay. The 50-frame lock stops
									// the same held A from reaching the overlay's own handlers.
									if (Game1.pauseclavier == 0 && Game1.posimenu == 2 && Game1.affiche_challenge == 0 && Game1.affiche_trophy == 0)
									{
										Game1.pauseclavier = 50;
										Game1.affiche_trophy = 1;
									}
								}
							}
							
							GamePadState state7 = GamePad.GetState(con);
							{
								if (state7.Buttons.A == ButtonState.Pressed)
								{
									// Entry 1 opens the challenge overlay. The lock also keeps the
									// same A press from starting challenge 0 straight away, since
									// the overlay accepts A as confirm.
									if (Game1.pauseclavier == 0 && Game1.posimenu == 1 && Game1.affiche_challenge == 0 && Game1.affiche_trophy == 0)
									{
										Game1.pauseclavier = 50;
										Game1.affiche_challenge = 1;
									}
								}
							}
							
							GamePadState state6 = GamePad.GetState(con);
							{
								// Y swaps every menu string between the two languages through
								// changelangue. The 50-frame lock keeps a held button from
								// toggling the language back and forth.
								if (state6.Buttons.Y == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0 && Game1.affiche_challenge == 0 && Game1.affiche_trophy == 0)
									{
										Game1.pauseclavier = 50;
										changelangue();
									}
								}
							}
							
							GamePadState state8 = GamePad.GetState(con);
							{
								if (state8.Buttons.Back == ButtonState.Pressed)
								{
									
									// Back reloads the menu content only when saving is
									// unavailable, which is the same condition under which Draw
									// shows the save warning. It then hands off to LoadContent
									// through gamestate 40.
									if (Game1.pauseclavier == 0)
									{
										if (Game1.guest == 1 || Game1.testhdd == 0 || Game1.valide_gamer == 0 )
										{
											if (Game1.gamestate == 2)
											{
												Game1.raz();
												Game1.musique.Stop(AudioStopOptions.AsAuthored);
												Game1.etat_loading = 0;
												Game1.gamestate = 40; //	on recharge le menu
											}
								        }
									}				
								}
							}
							
						}
					}
					
					// Each overlay uses a small state value: 0 closed, 1 fading in, 2 open, 3
					// fading out. Fading in adds 3 per frame, so from 0 it reaches 252 after 84
					// frames. At that point the alpha snaps to 255 and the state becomes 2.
					if (Game1.affiche_trophy == 1)
					{
						if (Game1.affiche_trophyv < 250)
						{
							Game1.affiche_trophyv = Game1.affiche_trophyv + 3;
						}
						if (Game1.affiche_trophyv >= 250)
						{
							Game1.affiche_trophyv = 255;                            
							Game1.affiche_trophy = 2;
						}
					}
					if (Game1.affiche_challenge == 1)
					{
						if (Game1.affiche_challengev < 250)
						{
							Game1.affiche_challengev = Game1.affiche_challengev + 3;
						}
						if (Game1.affiche_challengev >= 250)
						{
							Game1.affiche_challengev = 255;
							Game1.affiche_challenge = 2;
						}
					}
					
					// B or Escape closes the overlay in both state 1 and state 2, so it can be
					// closed before the fade-in has finished.
					if (Game1.affiche_trophy > 0 && Game1.affiche_trophy < 3)
					{
						
						for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
						{
							GamePadState state1 = GamePad.GetState(con);
							
							{
								if (state1.Buttons.B == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0)
									{
										Game1.pauseclavier = 50;
										Game1.affiche_trophy = 3;
									}
								}
							}				
						}				
						
						
						// The keyboard close check is gated by the same pauseclavier lock as the
						// pad, so both inputs share one repeat delay.
						KeyboardState T = Keyboard.GetState();
						if (T.IsKeyDown(Keys.B) || T.IsKeyDown(Keys.Escape))
						{
							if (Game1.pauseclavier == 0)
							{
								Game1.pauseclavier = 50;
								Game1.affiche_trophy = 3;
							}
						}
					}
					
					// Fading out subtracts 3 per frame. The overlay is marked closed once the
					// alpha is 10 or less, and Draw stops drawing it when the state reaches 0.
					if (Game1.affiche_trophy == 3)
					{
						if (Game1.affiche_trophyv > 10)
						{
							Game1.affiche_trophyv = Game1.affiche_trophyv - 3;
						}
						if (Game1.affiche_trophyv <= 10)
						{
							Game1.affiche_trophy = 0;
						}
					}
					
					// The challenge overlay handles closing, moving the selection, and starting a
					// challenge. Its 15 slots are indexed by posi_challenge, from 0 to 14.
					if (Game1.affiche_challenge > 0 && Game1.affiche_challenge < 3)
					{
						for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
						{
							GamePadState state1 = GamePad.GetState(con);
							
							{
								if (state1.Buttons.B == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0)
									{
										Game1.pauseclavier = 50;
										Game1.affiche_challenge = 3;
									}
								}
							}				
						}				
						
						KeyboardState T = Keyboard.GetState();
						if (T.IsKeyDown(Keys.B) || T.IsKeyDown(Keys.Escape))
						{
							if (Game1.pauseclavier == 0)
							{
								Game1.pauseclavier = 50;
								Game1.affiche_challenge = 3;
							}
						}
						
						// on change de niveau
						
						if (Keyboard.GetState().IsKeyDown(Keys.Right) && Game1.pauseclavier == 0 && Game1.posi_challenge < 14)
						{
							// Moving between slots uses a 10-frame lock, shorter than the menu's
							// 20, and plays the redpowa sound on each step.
							Game1.pauseclavier = 10;
							Game1.posi_challenge = Game1.posi_challenge + 1;
							Game1.redpowa.Play();
						}
						
						if (Keyboard.GetState().IsKeyDown(Keys.Left) && Game1.pauseclavier == 0 && Game1.posi_challenge > 0)
						{
							Game1.pauseclavier = 10;
							Game1.posi_challenge = Game1.posi_challenge - 1;
							Game1.redpowa.Play();
						}
						
						for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
						{
							GamePadState state1 = GamePad.GetState(con);
							
							{
								// The stick or D-pad on any controller moves the selection with
								// the same bounds and lock as the arrow keys.
								if (state1.ThumbSticks.Left.X < 0 || state1.DPad.Left == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0 && Game1.posi_challenge > 0)
									{
										Game1.pauseclavier = 10;
										Game1.posi_challenge = Game1.posi_challenge - 1;
										Game1.redpowa.Play();
									}
								}					
							}
							GamePadState state2 = GamePad.GetState(con);
							{
								if (state1.ThumbSticks.Left.X > 0 || state1.DPad.Right == ButtonState.Pressed )
								{
									if (Game1.pauseclavier == 0 && Game1.posi_challenge < 14)
									{
										Game1.pauseclavier = 10;
										Game1.posi_challenge = Game1.posi_challenge + 1;
										Game1.redpowa.Play();
									}
								}					
							}
						}
						
						// Enter starts the selected challenge. Slot k loads level 20 + k, so slot
						// 3 gives level 23. Slot 0 has no unlock check. Every other slot k
						// requires the matching savedata.challenge(k+1) to equal its fixed marker
						// string, the same marker Draw tests to show the slot unlocked.
						if (Keyboard.GetState().IsKeyDown(Keys.Enter) && Game1.pauseclavier == 0)
						{
							if (Game1.posi_challenge == 0)
							{
								Game1.level = 20;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 1 && Game1.savedata.challenge2 == "17789520aaff0")
							{
								Game1.level = 21;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 2 && Game1.savedata.challenge3 == "1aff757890312")
							{
								Game1.level = 22;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 3 && Game1.savedata.challenge4 == "2af0zrxxxty57")
							{
								Game1.level = 23;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 4 && Game1.savedata.challenge5 == "zzzaaqe021174")
							{
								Game1.level = 24;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 5 && Game1.savedata.challenge6 == "8796s304ssaqx")
							{
								Game1.level = 25;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 6 && Game1.savedata.challenge7 == "8970035azafmp")
							{
								Game1.level = 26;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 7 && Game1.savedata.challenge8 == "255ff255ff75a")
							{
								Game1.level = 27;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 8 && Game1.savedata.challenge9 == "azfbfmareva00")
							{
								Game1.level = 28;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 9 && Game1.savedata.challenge10 == "aaak47128mmm0")
							{
								Game1.level = 29;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 10 && Game1.savedata.challenge11 == "ragnaki007ax0")
							{
								Game1.level = 30;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 11 && Game1.savedata.challenge12 == "712azer00fhl0")
							{
								Game1.level = 31;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 12 && Game1.savedata.challenge13 == "bijou84atx120")
							{
								Game1.level = 32;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 13 && Game1.savedata.challenge14 == "118a025ff6390")
							{
								Game1.level = 33;                                
								chargechallenge();
							}
							if (Game1.posi_challenge == 14 && Game1.savedata.challenge15 == "poufxza124820")
							{
								Game1.level = 34;                                
								chargechallenge();
							}
						}
						
						
						// The gamepad A path, with the same slot, level and marker checks as
						// Enter, is read only when Guide.IsTrialMode is false.
						if (!Guide.IsTrialMode)
						{
							for (PlayerIndex con = PlayerIndex.One; con <= PlayerIndex.Four; ++con)
							{
								// chargechallenge sets pauseclavier to 20, so the checks that
								// follow in the same frame and on the next frames ignore the
								// press.
								if (GamePad.GetState(con).Buttons.A == ButtonState.Pressed)
								{
									if (Game1.pauseclavier == 0)
									{				
										if (Game1.posi_challenge == 0)
										{
											Game1.level = 20;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 1 && Game1.savedata.challenge2 == "17789520aaff0")
										{
											Game1.level = 21;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 2 && Game1.savedata.challenge3 == "1aff757890312")
										{
											Game1.level = 22;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 3 && Game1.savedata.challenge4 == "2af0zrxxxty57")
										{
											Game1.level = 23;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 4 && Game1.savedata.challenge5 == "zzzaaqe021174")
										{
											Game1.level = 24;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 5 && Game1.savedata.challenge6 == "8796s304ssaqx")
										{
											Game1.level = 25;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 6 && Game1.savedata.challenge7 == "8970035azafmp")
										{
											Game1.level = 26;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 7 && Game1.savedata.challenge8 == "255ff255ff75a")
										{
											Game1.level = 27;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 8 && Game1.savedata.challenge9 == "azfbfmareva00")
										{
											Game1.level = 28;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 9 && Game1.savedata.challenge10 == "aaak47128mmm0")
										{
											Game1.level = 29;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 10 && Game1.savedata.challenge11 == "ragnaki007ax0")
										{
											Game1.level = 30;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 11 && Game1.savedata.challenge12 == "712azer00fhl0")
										{
											Game1.level = 31;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 12 && Game1.savedata.challenge13 == "bijou84atx120")
										{
											Game1.level = 32;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 13 && Game1.savedata.challenge14 == "118a025ff6390")
										{
											Game1.level = 33;                                
											chargechallenge();
										}
										if (Game1.posi_challenge == 14 && Game1.savedata.challenge15 == "poufxza124820")
										{
											Game1.level = 34;                                
											chargechallenge();
										}
									}
								}
							}
						}
						
					}
					
					// Unlike the trophy overlay, the challenge overlay clears its alpha to 0 when
					// it closes, so the next opening fades in from 0.
					if (Game1.affiche_challenge == 3)
					{
						if (Game1.affiche_challengev > 10)
						{
							Game1.affiche_challengev = Game1.affiche_challengev - 3;
						}
						if (Game1.affiche_challengev <= 10)
						{
							Game1.affiche_challengev = 0;
							Game1.affiche_challenge = 0;
						}
					}
				}
			}
				
			// The base call runs after all state changes, so it sees the final values for this
			// frame.
			base.Update(gameTime);
		}

		/// <summary>
		/// Toggles Game1.language and refills every text array and string shown in the menus, pause
		/// screen, trophies, challenges and level intros. A value of 1 switches to 0 with the
		/// French text. Any other value switches to 1 with the English text. Both branches fill the
		/// same indices, so either language leaves every shown string set.
		/// </summary>
		public void changelangue() 
		{
		
			if (Game1.language == 1)
			{
				Game1.language=0;
				Game1.menu1 = "commencer le combat"; 
				Game1.menu2 = "jouer un challenge"; 
				Game1.menu3 = "collection de trophees"; 
				Game1.menu4 = "quitter le jeu"; 
				Game1.choice1 = "  choisis ton vaisseau"; 
				Game1.choice2 = "retour"; 
				Game1.gameover_text = "appuie sur B pour retourner au menu"; 
				Game1.victory_text = "appuie sur B pour aller au niveau suivant"; 
				// The trophy texts use indices 1 to 8, which match the eight rows Draw lists in
				// the awards overlay. Index 0 is not set.
				Game1.trophy1_text[1] = "Mission accomplie, Level 1 termine!"; 
				Game1.trophy1_text[2] = "Mission accomplie, Level 2 termine!"; 
				Game1.trophy1_text[3] = "Mission accomplie, Level 3 termine!"; 
				Game1.trophy1_text[4] = "Mission accomplie, Level 4 termine!"; 
				Game1.trophy1_text[5] = "Mission accomplie, Level 5 termine!"; 
				Game1.trophy1_text[6] = "Victoire! Tous les niveaux sont termines!"; 
				Game1.trophy1_text[7] = "Tous les challenge sont termines!"; 
				Game1.trophy1_text[8] = "Jeu termine! Vous etes dieu!"; 
				// The challenge texts use indices 1 to 15. Draw reads
				// challenge_text[posi_challenge + 1], so slot 0 shows index 1.
				Game1.challenge_text[1] = "Survivre aux asteroides"; 
                Game1.challenge_text[2] = "Survivre 1:00 sans armes"; 
                Game1.challenge_text[3] = "Attraper 100 etoiles rouges en 1:00"; 
                Game1.challenge_text[4] = "Faire un score de 10000 en 1:00"; 
                Game1.challenge_text[5] = "Survivre aux asteroides 2eme vague"; 
                Game1.challenge_text[6] = "Faire un score de 50000 en 1:30"; 
                Game1.challenge_text[7] = "Attraper 100 etoiles rouges en 1:20 attention aux jaunes"; 
                Game1.challenge_text[8] = "Gagner la course galactique en moins de 1:00"; 
                Game1.challenge_text[9] = "Survivre aux asteroides 3eme vague"; 
                Game1.challenge_text[10] = "Survivre 1:00 sans armes 2eme vague"; 
                Game1.challenge_text[11] = "Faire un score de 100000 en 1:25"; 
                Game1.challenge_text[12] = "Detruire le mur"; 
                Game1.challenge_text[13] = "Gagner la course galactique en moins de 1:00 2eme partie"; 
                Game1.challenge_text[14] = "Gagner la course galactique en moins de 1:00 3eme partie"; 
                Game1.challenge_text[15] = "Faire un score de 150000 en 1:00"; 

				// The pause help texts fill indices 1 to 10 in pairs of control name and action,
				// followed by the two pause menu choices.
				Game1.pause_text[1] = "Gachette gauche"; 
				Game1.pause_text[2] = "Megabombe (stamina)"; 
				Game1.pause_text[3] = "Pad/Stick"; 
				Game1.pause_text[4] = "Deplacer vaisseau"; 
				Game1.pause_text[5] = "Bouton start"; 
				Game1.pause_text[6] = "Met le jeu en pause"; 
				Game1.pause_text[7] = "Bouton A"; 
				Game1.pause_text[8] = "Feu!"; 
				Game1.pause_text[9] = "Retour au jeu"; 
				Game1.pause_text[10] = "Quitter jeu"; 
				Game1.failed = "Echec du Challenge!"; 
				Game1.level_text[1] = "CHOISI TON DESTIN"; 
				Game1.level_text[2] = "bienvenue dans la galaxie proetynia"; 
				Game1.level_text[3] = "Descente en cours. Depression atmospherique!"; 
				Game1.level_text[4] = "De retour en ville! Desastre naturel!"; 
				Game1.level_text[5] = "Dans le tunnel des ombres! Ayez peur du noir!"; 
				Game1.level_text[6] = "la confrontation finale!"; 
				// errortext is the save warning that Draw shows in red on the main menu when
				// saving is unavailable.
				Game1.errortext = "Sauvegarde desactivee - Connectez vous a un profil - pressez select pour vous reconnecter"; 
			}
			else
			{
				// Any language value other than 1, including values that changelangue never sets,
				// ends up here and becomes English.
				Game1.language=1;
				Game1.menu1 = "start the fight"; 
				Game1.menu2 = "challenge mode"; 
				Game1.menu3 = "awards collection"; 
				Game1.menu4 = "quit the game"; 
				Game1.choice1 = "choose your spaceship"; 
				Game1.choice2 = "back"; 
				Game1.gameover_text = "press B button to return to main menu"; 
				Game1.victory_text = "press B button to go to next level"; 
				Game1.trophy1_text[1] = "Mission accomplished, Level 1 finished!"; 
				Game1.trophy1_text[2] = "Mission accomplished, Level 2 finished!"; 
				Game1.trophy1_text[3] = "Mission accomplished, Level 3 finished!"; 
				Game1.trophy1_text[4] = "Mission accomplished, Level 4 finished!"; 
				Game1.trophy1_text[5] = "Mission accomplished, Level 5 finished!"; 
				Game1.trophy1_text[6] = "Victory! All levels finished!"; 
				Game1.trophy1_text[7] = "All Challenges done!"; 
				Game1.trophy1_text[8] = "Game fully completed! You're god!"; 
				Game1.challenge_text[1] = "Survive in asteroids Belt"; 
                Game1.challenge_text[2] = "Survive 1:00 without weapon"; 
                Game1.challenge_text[3] = "Catch 100 red stars in 1:00"; 
                Game1.challenge_text[4] = "Make a score of 10000 in 1:00"; 
                Game1.challenge_text[5] = "Survive in asteroids Belt part 2"; 
                Game1.challenge_text[6] = "Make a score of 50000 in 1:30"; 
                Game1.challenge_text[7] = "Catch 100 red stars in 1:20 but no yellow stars"; 
                Game1.challenge_text[8] = "Win the galactical speed race in less of 1:00"; 
                Game1.challenge_text[9] = "Survive in asteroids Belt part 3"; 
                Game1.challenge_text[10] = "Survive 1:00 without weapon part 2"; 
                Game1.challenge_text[11] = "Make a score of 100000 in 1:25"; 
                Game1.challenge_text[12] = "Breaking the wall"; 
                Game1.challenge_text[13] = "Win the galactical speed race in less of 1:00 part 2"; 
                Game1.challenge_text[14] = "Win the galactical speed race in less of 1:00 part 3"; 
                Game1.challenge_text[15] = "Make a score of 150000 in 1:00"; 

				Game1.pause_text[1] = "Right Trigger"; 
				Game1.pause_text[2] = "Megabomb ( stamina )"; 
				Game1.pause_text[3] = "Pad/Stick"; 
				Game1.pause_text[4] = "Move your spaceship"; 
				Game1.pause_text[5] = "Start button"; 
				Game1.pause_text[6] = "Pause the game"; 
				Game1.pause_text[7] = "A Button"; 
				Game1.pause_text[8] = "Fire!"; 
				Game1.pause_text[9] = "Return to game"; 
				Game1.pause_text[10] = "Quit game"; 
				Game1.failed = "Challenge failed!"; 
				Game1.level_text[1] = "CHOOSE YOUR DESTINY"; 
				Game1.level_text[2] = "welcome to the galaxy of proetynia"; 
				Game1.level_text[3] = "Entering descent mode. Warning atmospheric depression!"; 
				Game1.level_text[4] = "Back in town! natural disaster!"; 
				Game1.level_text[5] = "Into the shadow tunnel! Be affraid of the dark!"; 
				Game1.level_text[6] = "the final confrontation"; 
				Game1.errortext = "Saving disabled - Use signed in profile - Press select to reconnect"; 
			}

		}                      
		
		
		/// <summary>
		/// Shared by the Enter and A paths of the challenge overlay; Game1.level must be set before
		/// it is called. It closes the overlay, resets the game state and score, sets ship 1 at
		/// speed 7, and hands control on through gamestate 42.
		/// </summary>
		public static void chargechallenge() {
			// A 20-frame lock keeps the same confirm press from acting again after the state
			// changes.
			Game1.pauseclavier = 20;
			Game1.raz();
			Game1.affiche_challenge = 0;
			Game1.affiche_challengev = 0;
			Game1.score = 0;                        
			Game1.etat_loading = 0;
			// Challenges always use ship 1 at speed 7, whatever ship the player last chose.
			Game1.ship = 1;
			Game1.speedship = 7;
			Game1.musique.Stop(AudioStopOptions.AsAuthored);
			// gamestate 42 is outside the range this component handles, so from the next frame its
			// Update and Draw do nothing for the menu.
			Game1.gamestate = 42;
		}

		
		//	FONCTIONS ETOILES
		
		public static void etoiles_init()
		{
			for (int i = 0; i < 79; i++)
			{
				Game1.stars[i].X = Game1.MyRandom.NextValue(1280);
				Game1.stars[i].Y = Game1.MyRandom.NextValue(720);
				Game1.stars[i].V = Game1.MyRandom.NextValue(10) + 1; // vitesse
				Game1.stars[i].T = Game1.MyRandom.NextValue(100); //	type
				Game1.stars[i].I = Game1.MyRandom.NextValue(2); //	intensitée
				// Z starts at 1. It is the star's drawn width, which etoiles_move then grows frame
				// by frame.
				Game1.stars[i].Z = 1; // filament
			}
		}
		
		public static void etoiles_init2()
		{
			// This variant gives every star a higher speed of NextValue(5) + 7 and a fixed
			// intensity of 1. It matches the respawn speed used in etoiles_move_vertical.
			for (int i = 0; i < 79; i++)
			{
				Game1.stars[i].X = Game1.MyRandom.NextValue(1280);
				Game1.stars[i].Y = Game1.MyRandom.NextValue(720);
				Game1.stars[i].V = Game1.MyRandom.NextValue(5) + 7; // vitesse
				Game1.stars[i].T = Game1.MyRandom.NextValue(100); //	type
				Game1.stars[i].I = 1; //	intensitée
				Game1.stars[i].Z = 1; // filament
			}
		}
		
		public static void etoiles_move()
		{
			// Moves each of the 79 entries left by its own speed every frame and respawns it past
			// the right edge once it has gone off screen. Stars take a new random row, speed and
			// type, so the field never runs out.
			for (int i = 0; i < 79; i++)
			{
				Game1.stars[i].X = Game1.stars[i].X - Game1.stars[i].V;
				// A star faster than 10 jumps straight to a 30-pixel streak. Slower ones widen by
				// 1 per frame until they are 5 pixels wide. With respawn speeds of NextValue(10) +
				// 1, the 30-pixel case depends on NextValue's range.
				if (Game1.stars[i].V > 10) {Game1.stars[i].Z = 30;}
				else if (Game1.stars[i].Z < 5){Game1.stars[i].Z = Game1.stars[i].Z + 1;}
				
				// Nebulas are drawn 1280 pixels wide, so they respawn only after X has gone below
				// -1280, once the whole cloud has left the screen. Ordinary stars respawn as soon
				// as they pass -5.
				if (Game1.stars[i].T != 6) 
				{
					if (Game1.stars[i].X < -5) 
					{
						// Respawning at 1285 places the star just off the right edge. Z goes back
						// to 1 so the star starts narrow again.
						Game1.stars[i].X = 1285;
						Game1.stars[i].Y = Game1.MyRandom.NextValue(720);
						Game1.stars[i].V = Game1.MyRandom.NextValue(10) + 1;
						Game1.stars[i].Z = 1;
						// Respawned entries draw their type from NextValue(20), a smaller range
						// than the NextValue(100) used in etoiles_init, which changes how often
						// type 6 (a nebula) can come up after the first pass.
						Game1.stars[i].T = Game1.MyRandom.NextValue(20); //	type
					}
				}
				else
				{
					if (Game1.stars[i].X < -1280) 
					{
						Game1.stars[i].X = 1285;
						Game1.stars[i].Y = Game1.MyRandom.NextValue(720);
						Game1.stars[i].V = Game1.MyRandom.NextValue(10) + 1;
						Game1.stars[i].Z = 1;
						Game1.stars[i].T = Game1.MyRandom.NextValue(20); //	type
					}
				}
			}
		}
		
		public static void etoiles_move_vertical()
		{
			// The vertical version moves stars upward by V each frame and respawns them below the
			// screen at y 750, with a new X and a speed of NextValue(5) + 7. It has no nebula
			// case.
			for (int i = 0; i < 79; i++)
			{
				Game1.stars[i].Y = Game1.stars[i].Y - Game1.stars[i].V;
				// The streak threshold here is a speed above 23. Otherwise the trail grows to 5,
				// as in the horizontal version.
				if (Game1.stars[i].V > 23) {Game1.stars[i].Z = 30;}
				else if (Game1.stars[i].Z < 5){Game1.stars[i].Z = Game1.stars[i].Z + 1;}
				
				if (Game1.stars[i].Y < -5) 
				{
					Game1.stars[i].Y = 750;
					Game1.stars[i].X = Game1.MyRandom.NextValue(1280);
					Game1.stars[i].V = Game1.MyRandom.NextValue(5) + 7;
					Game1.stars[i].Z = 1;
					Game1.stars[i].T = Game1.MyRandom.NextValue(20); //	type
				}
			}
		}		
		
		
		
		
		//	Trace



		public override void Draw(GameTime gameTime)
		{
			//	chargement
			if (Game1.etat_loading == 0 && Game1.gamestate == 41)
			{

				// Runs when state 41 has just been entered, with etat_loading still 0. The loading
				// image is drawn in its own Begin/End pair.
				affiche_menu.Begin();
				affiche_menu.Draw(Game1.loading, new Rectangle(0, 135, 1280, 450), Color.White);								
				affiche_menu.End();
				// Setting etat_loading to 1 makes this loading frame draw only once per entry into
				// state 41, and marks that the loading screen has been shown.
				Game1.etat_loading = 1;// on passe la phase de chargement

			}
			
			
			// The splash logo covers the whole screen, and fadelogo from Update is its alpha byte.
			if (Game1.gamestate == 0 && Game1.etat_loading == 0)
			{
				affiche_menu.Begin();
				affiche_menu.Draw(Game1.logobsoft, new Rectangle(0, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fadelogo));
				affiche_menu.End();
			}
			
			if (Game1.gamestate == 1 || Game1.gamestate == 2) // si on est dans le menu
			{
				// Every title and menu layer sits in one Begin/End pair, and the batch keeps the
				// call order, so each layer below is painted over the ones before it.
				if (Game1.etat_loading == 0)
				{
					affiche_menu.Begin();
					
					// The three panels sit at offsets 0, 1280 and 2560 from scrolling1, so some
					// panel always covers the 1280-pixel screen while the offset runs from 0 to
					// -2560.
					affiche_menu.Draw(Game1.back1, new Rectangle(Game1.scrolling1, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu));
					affiche_menu.Draw(Game1.back2, new Rectangle(Game1.scrolling1 + 1280, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu));
					affiche_menu.Draw(Game1.back1, new Rectangle(Game1.scrolling1 + 2560, 0, 1280, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu));
					                                             
					for (int i = 0; i < 79; i++) 
					{
						if (Game1.stars[i].T != 6) 
						{
							// Stars faster than 4 get three fading dots at 4, 8 and 12 pixels to
							// their right, with alphas 200, 155 and 55. Stars move left, so these
							// dots read as a trail behind them.
							if (Game1.stars[i].V > 4)  // on affiche un effet de boost pour les étoiles speeds
							{ 
								affiche_menu.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 12, Game1.stars[i].Y, 5, 5), new Color((byte)255, (byte)255, (byte)255, (byte)55));
								affiche_menu.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 8, Game1.stars[i].Y, 5, 5), new Color((byte)255, (byte)255, (byte)255, (byte)155));
								affiche_menu.Draw(Game1.star, new Rectangle(Game1.stars[i].X + 4, Game1.stars[i].Y, 5, 5), new Color((byte)255, (byte)255, (byte)255, (byte)200));
							} 
							// The star is Z pixels wide and 5 high, so its width grows from 1 to
							// 5, or is set to 30, as etoiles_move changes Z.
							affiche_menu.Draw(Game1.star, new Rectangle(Game1.stars[i].X, Game1.stars[i].Y, Game1.stars[i].Z, 5), Color.White);
						}
						else  //	spawn nébuleuses
						{
							// A nebula entry draws the cloud texture at 1280 x 512 with the
							// fademenu3 alpha, which dims when the menu opens.
							affiche_menu.Draw(Game1.nuagefx, new Rectangle(Game1.stars[i].X, Game1.stars[i].Y, 1280, 512), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu3));		
						}                        
					} 
					
					// The first ring is drawn from the rectangle that Update shrinks around a
					// fixed centre.
					affiche_menu.Draw(Game1.fondmenu3, new Rectangle(Game1.rondx, Game1.rondy, Game1.rondzx, Game1.rondzy), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.fademenu2));
					
					// The glow ring is drawn under the same condition that Update uses to animate
					// it, so it vanishes once rond2fade has reached 10 or less.
					if (Game1.rondzx <= 720 && Game1.rond2fade > 10)
					{
						affiche_menu.Draw(Game1.fondmenu4, new Rectangle(Game1.rond2x, Game1.rond2y, Game1.rond2zx, Game1.rond2zy), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.rond2fade));
					}
					
					if (Game1.gamestate == 2)
					{
						// The menu backdrop slides in from fondmenuy, which Update brings down to
						// 0.
						affiche_menu.Draw(Game1.fondmenu, new Rectangle(0, Game1.fondmenuy, 1280, 720), Color.White);
						
						// Each menu entry has its own preview panel, faded in with vignette_menu.
						if (Game1.posimenu == 0)
						affiche_menu.Draw(Game1.tempo_aff1, new Rectangle(290, 0, 704, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.vignette_menu));
						if (Game1.posimenu == 1)
						affiche_menu.Draw(Game1.tempo_aff2, new Rectangle(290, 0, 704, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.vignette_menu));
						if (Game1.posimenu == 2)
						affiche_menu.Draw(Game1.tempo_aff3, new Rectangle(290, 0, 704, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.vignette_menu));
						if (Game1.posimenu == 3)
						affiche_menu.Draw(Game1.tempo_aff4, new Rectangle(290, 0, 704, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.vignette_menu));
					}
					
					// The logo is drawn at y logomenu with alpha logoarrive. Its halo is added
					// only above 240, and it pulses with halovisu.
					if (Game1.logoarrive > 0)
					{
						affiche_menu.Draw(Game1.logo, new Rectangle(0, Game1.logomenu, 1280, 440), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.logoarrive));
						if (Game1.logoarrive > 240)
						{
							affiche_menu.Draw(Game1.logo_halo, new Rectangle(100, Game1.logomenu, 1080, 440), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
						}
					}
					
					// The press-start prompt blinks with cligne and appears only on the title
					// screen, state 1.
					if (Game1.cligne <= 65 && Game1.gamestate == 1)
					{
						affiche_menu.Draw(Game1.push, new Rectangle(435, 450, 411, 72), Color.White);
					}
					
					// Each credit row is centred by (offset + 1280 - text width) / 2. An offset of
					// 0 centres the row, and its 40-pixel steps move the text 20 pixels on screen.
					// The rows are 20 pixels apart, starting at credity.
					affiche_menu.DrawString(Game1.font4, "a game by Example Studio productions" , new Vector2((Game1.credit1x + 1280 - Game1.font4.MeasureString("a game by Example Studio productions").X)/2, Game1.credity), Color.White);
					affiche_menu.DrawString(Game1.font4, "code and engine by Alex Martin" , new Vector2((Game1.credit2x + 1280 - Game1.font4.MeasureString("code and engine by Alex Martin").X)/2, Game1.credity + 20), Color.White);
					affiche_menu.DrawString(Game1.font4, "graphics by Sam Lefevre and Chris Moreau" , new Vector2((Game1.credit3x + 1280 - Game1.font4.MeasureString("graphics by Sam Lefevre and Chris Moreau").X)/2, Game1.credity + 40), Color.White);
					affiche_menu.DrawString(Game1.font4, "Additional graphics by Alex Martin" , new Vector2((Game1.credit4x + 1280 - Game1.font4.MeasureString("Additional graphics by Alex Martin").X)/2, Game1.credity + 60), Color.White);
					affiche_menu.DrawString(Game1.font4, "Musics by Chris Moreau and Alex Martin" , new Vector2((Game1.credit5x + 1280 - Game1.font4.MeasureString("Musics by Chris Moreau and Alex Martin").X)/2, Game1.credity + 80), Color.White);
					// The warning uses the same condition as the Back-to-reload handler in Update
					// and is centred at y 340. It appears only on the main menu.
					if (Game1.guest == 1 || Game1.testhdd == 0 || Game1.valide_gamer == 0) 
					{
						if (Game1.gamestate == 2)
						{
							affiche_menu.DrawString(Game1.font4, Game1.errortext, new Vector2((1280 - Game1.font4.MeasureString(Game1.errortext).X) / 2, 340f), Color.Red);
						}
					}
					
					if (Game1.gamestate == 2)
					{
						affiche_menu.DrawString(Game1.font4, "Version 1.2" , new Vector2(1010f, 260f), Color.White);
						
						// The language badge pulses with the halo alpha as a reminder that Y
						// switches languages.
						affiche_menu.Draw(Game1.langchoice, new Rectangle(220, 560, 256, 48), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
						
						// Entry k puts its highlight bar at y 360 + 40k, which lines up with the
						// text rows below. The halo sits 80 pixels higher and is 200 pixels tall.
						if (Game1.posimenu == 0)
						{
							affiche_menu.Draw(Game1.entourre_halo, new Rectangle(0, 280, 1280, 200), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
							affiche_menu.Draw(Game1.entourre, new Rectangle(0, 360, 1280, 41), Color.White);
						}
						if (Game1.posimenu == 1)
						{
							affiche_menu.Draw(Game1.entourre_halo, new Rectangle(0, 320, 1280, 200), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
							affiche_menu.Draw(Game1.entourre, new Rectangle(0, 400, 1280, 41), Color.White);
						}
						if (Game1.posimenu == 2)
						{
							affiche_menu.Draw(Game1.entourre_halo, new Rectangle(0, 360, 1280, 200), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
							affiche_menu.Draw(Game1.entourre, new Rectangle(0, 440, 1280, 41), Color.White);
						}
						if (Game1.posimenu == 3)
						{
							affiche_menu.Draw(Game1.entourre_halo, new Rectangle(0, 400, 1280, 200), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
							affiche_menu.Draw(Game1.entourre, new Rectangle(0, 480, 1280, 41), Color.White);
						}
						
						// Each entry is centred by (1280 - offset - text width) / 2. Update moves
						// the offsets toward 0 as the menu slides in, alternating their
						// directions.
						affiche_menu.DrawString(Game1.font3, Game1.menu1 , new Vector2((1280 - Game1.menu1x - Game1.font3.MeasureString(Game1.menu1).X) / 2, 360f), Color.White);
						affiche_menu.DrawString(Game1.font3, Game1.menu2 , new Vector2((1280 - Game1.menu2x - Game1.font3.MeasureString(Game1.menu2).X) / 2, 400f), Color.White);
						affiche_menu.DrawString(Game1.font3, Game1.menu3 , new Vector2((1280 - Game1.menu3x - Game1.font3.MeasureString(Game1.menu3).X) / 2, 440f), Color.White);
						affiche_menu.DrawString(Game1.font3, Game1.menu4 , new Vector2((1280 - Game1.menu4x - Game1.font3.MeasureString(Game1.menu4).X) / 2, 480f), Color.White);
						
						// The overlay is drawn in every nonzero state, including the fade-out
						// (state 3), with affiche_trophyv as the alpha of every element in it.
						if (Game1.affiche_trophy > 0)
						{
							affiche_menu.Draw(Game1.trophy_hud, new Rectangle(190, 0, 900, 720), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font5, "AWARDS COLLECTION" , new Vector2(340f, 115), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							
							// Each of the eight trophies shows the earned or unearned picture
							// depending on whether its savedata field equals its fixed marker
							// string. The rows sit 50 pixels apart, starting at y 190.
							if (Game1.savedata.trophy1 == "a01e2dd557dc96ea")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 190, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 190, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy2 == "b02ffda556d128ef")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 240, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 240, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy3 == "asfghiru007ss89q")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 290, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 290, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy4 == "xxxpoe008793ff25")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 340, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 340, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy5 == "apooemdkcoeff255")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 390, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 390, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy6 == "ff255axze450f0ab")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 440, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 440, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy7 == "pa89xaxazbvc1578")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 490, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 490, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							if (Game1.savedata.trophy8 == "p789x7a2f50gppur")
							{
								affiche_menu.Draw(Game1.trophygood, new Rectangle(260, 540, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							else
							{
								affiche_menu.Draw(Game1.trophybad, new Rectangle(260, 540, 100, 43), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							}
							
							// The trophy captions sit 7 pixels below each icon's top edge. They
							// come from trophy1_text indices 1 to 8, which changelangue fills.
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[1], new Vector2(365, 197f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[2], new Vector2(365, 247f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[3], new Vector2(365, 297f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[4], new Vector2(365, 347f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[5], new Vector2(365, 397f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[6], new Vector2(365, 447f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[7], new Vector2(365, 497f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
							affiche_menu.DrawString(Game1.font8, Game1.trophy1_text[8], new Vector2(365, 547f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_trophyv));
						}
						
						// Slot k sits at x 125 + 70k and takes its icon from the column 60k of the
						// challenge_texture[0] sheet. Slot 3, for example, is at x 335 and uses
						// the source rectangle starting at x 180.
						if (Game1.affiche_challenge > 0)
						{
							affiche_menu.Draw(Game1.challenge_hud, new Rectangle(0, 262, 1280, 288), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							affiche_menu.DrawString(Game1.font5, "CHALLENGE MODE" , new Vector2(370f, 265), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							// Slot 0 always shows its icon, since the first challenge has no
							// unlock check.
							affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(125, 342, 60, 56), new Rectangle(0, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							// When challenge k+1 is unlocked, its slot shows its icon and the
							// previous slot gets the win badge, so clearing a challenge shows both
							// the badge and the newly opened slot. A locked slot shows the lock
							// picture.
							if (Game1.savedata.challenge2 == "17789520aaff0")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(195, 342, 60, 56), new Rectangle(60, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(125, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(195, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge3 == "1aff757890312")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(265, 342, 60, 56), new Rectangle(120, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(195, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(265, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge4 == "2af0zrxxxty57")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(335, 342, 60, 56), new Rectangle(180, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(265, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(335, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge5 == "zzzaaqe021174")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(405, 342, 60, 56), new Rectangle(240, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(335, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(405, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge6 == "8796s304ssaqx")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(475, 342, 60, 56), new Rectangle(300, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(405, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(475, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge7 == "8970035azafmp")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(545, 342, 60, 56), new Rectangle(360, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(475, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(545, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge8 == "255ff255ff75a")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(615, 342, 60, 56), new Rectangle(420, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(545, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(615, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge9 == "azfbfmareva00")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(685, 342, 60, 56), new Rectangle(480, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(615, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(685, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge10 == "aaak47128mmm0")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(755, 342, 60, 56), new Rectangle(540, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(685, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(755, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge11 == "ragnaki007ax0")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(825, 342, 60, 56), new Rectangle(600, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(755, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(825, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge12 == "712azer00fhl0")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(895, 342, 60, 56), new Rectangle(660, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(825, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(895, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge13 == "bijou84atx120")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(965, 342, 60, 56), new Rectangle(720, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(895, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(965, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge14 == "118a025ff6390")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(1035, 342, 60, 56), new Rectangle(780, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(965, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(1035, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							if (Game1.savedata.challenge15 == "poufxza124820")
							{
								affiche_menu.Draw(Game1.challenge_texture[0], new Rectangle(1105, 342, 60, 56), new Rectangle(840, 0, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(1035, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							else
							{
								affiche_menu.Draw(Game1.challenge_lock, new Rectangle(1105, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							
							// The last slot has no next challenge to unlock, so its win badge
							// depends on trophy7 instead.
							if (Game1.savedata.trophy7 == "pa89xaxazbvc1578")
							{
								affiche_menu.Draw(Game1.challenge_win, new Rectangle(1105, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							}
							
							// The description shows challenge_text[posi_challenge + 1] below the
							// icons, and the selection frame is drawn at the same x formula as the
							// slots.
							affiche_menu.DrawString(Game1.font8, Game1.challenge_text[Game1.posi_challenge + 1], new Vector2(125f, 410), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
							affiche_menu.Draw(Game1.challenge_selec, new Rectangle(125 + Game1.posi_challenge * 70, 342, 60, 56), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.affiche_challengev));
						}
						
					}
					
					
					// In trial mode the main menu shows a pulsing demo label whenever no overlay
					// is open, and the challenge overlay adds a red notice. These texts are drawn
					// after everything else, so they sit on top.
					if (Guide.IsTrialMode)
					{
						if (Game1.affiche_trophy == 0 && Game1.affiche_challenge == 0 && Game1.gamestate == 2)
						{                        
							affiche_menu.DrawString(Game1.font3, "DEMO MODE" , new Vector2(900f, 280f), new Color((byte)255, (byte)255, (byte)255, (byte)Game1.halovisu));
						} 
						if (Game1.affiche_challenge > 0)
						{
							affiche_menu.DrawString(Game1.font3, "ONLY IN FULL VERSION - VERSION COMPLETE UNIQUEMENT" , new Vector2(125f, 445f), new Color((byte)255, (byte)0, (byte)0, (byte)Game1.affiche_challengev));
						}
					}
					
					// This End call closes the batch opened for all title and menu layers.
					affiche_menu.End();
				}
			}
		}

	}
}
