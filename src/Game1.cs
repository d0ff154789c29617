/*
 * Sets up and drives the game. The constructor asks for a 1280x720 back buffer with vertical sync
 * and a variable time step. Initialize fills the English text tables and the default save data,
 * creates the XACT engine and banks, and registers the game components, which base.Update and
 * base.Draw then run. Game state is kept in public static fields, so any class can reach it as
 * Game1.name, and raz puts much of it back to start values each time it is called. Storage runs
 * through testsupport, which opens the device selector and then checks, creates, saves or loads
 * GameData.sav as XML; any storage failure switches to guest mode.
 */
using System;
using System.IO;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Storage;

using System.Xml.Serialization;



namespace LethalOrigins
{
 

    /// <summary>
    /// Derives from the XNA Game class, so the framework calls its Initialize, LoadContent, Update,
    /// Draw and UnloadContent. Most of its fields are static, which gives the whole process one
    /// shared copy: a second Game1 instance would share them rather than get its own.
    /// </summary>
    public class Game1 : Microsoft.Xna.Framework.Game
    {
      
        #region Fields

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
       



        /// <summary>
        /// Each component is built in Initialize and also added to Components. The collection, not
        /// these fields, is what makes the framework update and draw it.
        /// </summary>
        Decors decor;
        menus menu;
        choice choice_ship;
        hud huds;
        heros hero;
        weapons weapon;
        enemy enemis;
        pause gamepause;
        boss boss_cs;

        /// <summary>
        /// These are static so any class can reach the particle systems as Game1.explosion and so
        /// on. They stay null until Initialize creates them, so nothing may use them before that.
        /// </summary>
        public static ExplosionParticleSystem explosion;
        public static ExplosionSmokeParticleSystem smoke;
        public static SmokeParticleSystem smokemini;
    
        public static BlackSmokeParticleSystem blacksmoke;
        public static bossParticleSystem bossparti;

        const int NumStates = 2;

        // This is how much time we wait between spawning each explosion.
        const float TimeBetweenExplosions = 0.5f;

        // This is how much time we wait between spawning each puff of smoke.
        const float TimeBetweenSmokePlumePuffs = 0.5f;

        private enum State
        {
            Explosions,
            SmokePlume,
        }


        public static SoundEffect tirheros;
        public static SoundEffect kaboom;
        public static SoundEffect redpowa;
        public static SoundEffect electro;
        public static SoundEffect monster;
        public static SoundEffect alien11;

        public static SoundEffect impact_heros;

        /// <summary>
        /// Initialize creates the engine first, because both banks take it as their first argument.
        /// Update calls audio.Update once per frame.
        /// </summary>
        public static AudioEngine audio;
        public static WaveBank wave;
        public static SoundBank sound;

        public static Cue musique = null;
        public static Cue musique3= null;
        public static Cue musique4 = null;
        public static Cue musique2 = null;

		/// <summary>
		/// Only PreparingDeviceSettings reads this flag. While it is false, the device gets a
		/// Depth24Stencil8 depth-stencil buffer.
		/// </summary>
		private Boolean enableDrawScaling = false;

        /// <summary>
        /// Exposes the spriteBatch field. Initialize stores one batch there and LoadContent later
        /// stores a new one, so callers get whichever was assigned last.
        /// </summary>
        public Microsoft.Xna.Framework.Graphics.SpriteBatch SpriteBatch { get => spriteBatch; }



        public static Rectangle heroRectangle_p;
              
        //
        // game variables
        //

        public static int aracminip = 0;
        public static int aracminic = 0;
        public static int aracminil = 0;
        public static int nbspider = 0;
       
       
        public static float projos = 0f;
        public static float angleprojo = 0f;
        public static Texture2D txt_affiche_choix;
        public static Texture2D txt_selec_choix;
        public static Texture2D txt_locked_choix;
        public static Texture2D txt_voile;
        public static Texture2D hudcourse;
        public static Texture2D hudcourse_ship;
        public static Texture2D boost_texture;
        public static float angleprojo2 = 0f;

        public static int alien1nbmax = 0;
        public static int alien2nbmax = 0;
        public static int alien3nbmax = 0;
        public static int alien4nbmax = 0;
        public static int alien5nbmax = 0;
        public static int alien6nbmax = 0;
        public static int meteornbmax = 0;
        public static int typoexplose = 0;
        public static int typered = 0;
        public static int rumble=0;
        public static int rumble2 = 0;
        public static int lava=0;public static int varilava=0;
        public static int varilavas = 0;
        public static int stonehead = 0;
        public static int stonehead2 = 0;
        public static int tour1 = 0;
        public static int tour1x;
        public static int tour1y;
        public static int tour2 = 0; public static int tour2x;public static int tour2y;
        public static int tour3 = 0; public static int tour3x; public static int tour3y;
        public static int tourframe = 0;
        public static int tourpause = 0;
        public static int tour1b = 0;
        public static int tour2b = 0;
        public static int tour3b = 0;
        public static int tour1h = 0; public static int tour2h = 0; public static int tour3h = 0;
        public static int tour1f = 0; public static int tour1l = 0;

        public static float gravity;
        public static float strength;

        public static int pile1;

        //
        // textures
        //

        public static Texture2D challenge_hud;
        public static Texture2D challenge_lock;
        public static Texture2D challenge_selec;
        public static Texture2D challenge_win;
        public static Texture2D trophy_hud;
        public static Texture2D shadow;
        public static Texture2D trophy_texture;
        public static Texture2D victory_texture;
        public static Texture2D trophygood;
        public static Texture2D trophybad;
        public static Texture2D barrel1;
        public static Texture2D barrel2;
        public static Texture2D barrel3;
        public static Texture2D barrel4;
        public static Texture2D txtgameover;
        public static Texture2D txtprofilboss;
        public static Texture2D txttoucheboss;
        public static Texture2D txtlifeboss;
        public static Texture2D txtlifeboss2;
        public static Texture2D txtarmeboss;
        public static Texture2D txtarmeboss2;
        public static Texture2D txtarmeboss3;
        public static Texture2D txtdecoboss1;
        public static Texture2D txtdecoboss2;
        public static Texture2D txtdecoboss3;
        public static Texture2D txtdecoboss4;
        public static Texture2D txtvoile;
        public static Texture2D txtexplose;
        public static Texture2D txtimpact;
        public static Texture2D pause;
        public static Color[] heroData;
        public static Color[] bossmask;
        public static Texture2D txt_touche;
        public static Texture2D txtstonehead;
        public static Texture2D txtstonehead2;
        public static Texture2D boss_body;
        public static Texture2D boss_hit;
        public static Texture2D pondeur;
        public static Texture2D pondu;
        public static Texture2D catchstar;
        public static Texture2D catchstar2;
        public static Color[] alien1Data;
        public static Texture2D alien2;
        public static Texture2D alien3;
        public static Texture2D alien3fx;
        public static Texture2D alien3fx2;
        public static Texture2D tourelle1;
        public static Texture2D tourelle2;
        public static Texture2D alien_glue1;
        public static Texture2D txtmax;
        public static Color[] maxData;
        public static Texture2D txtmid;
        public static Color[] midData;
        public static Texture2D txtmin;
        public static Color[] minData;
        public static int temporedx;
        public static int gameover;
        public static Texture2D txtonde;
        public static Texture2D txtbar;
        public static Texture2D txtbrouille;
        public static Texture2D txtlifeball;
        public static Texture2D txtreacalien0;
        public static Texture2D txtmasque;
        public static Texture2D txtdecor1;
        public static Texture2D txtdecor2;
        public static Texture2D txtdecor3;
        public static Texture2D txtdecor4;
        public static Texture2D txtdecor5;
        public static Texture2D txtdecor6;
        public static Texture2D txtdecor7;
        public static Texture2D txtdecor8;
        public static Texture2D txtdecor9;
        public static Texture2D txtdecor10;
        public static Texture2D txtdynadecor1;
        public static Texture2D txtdynadecor2;
        public static Texture2D txtdynadecor3;
        public static Texture2D txtbuthud;
        public static Texture2D txtherofume;
        public static Texture2D txtreac;
        public static Texture2D txtlifeoff;
        public static Texture2D txtlifeon;
        public static Texture2D back1;
        public static Texture2D back2;
        public static Texture2D fondmenu1;
        public static Texture2D fondmenu2;
        public static Texture2D fondmenu3;
        public static Texture2D fondmenu4;
        public static Texture2D star;
        public static Texture2D nuagefx;
        public static Texture2D nuagefx2;
        public static Texture2D logo;
        public static Texture2D logo_halo;
        public static Texture2D push;
        public static Texture2D fondmenu;
        public static Texture2D entourre;
        public static Texture2D entourre_halo;
        public static Texture2D loading;
        public static Texture2D tempo_aff1;
        public static Texture2D tempo_aff2;
        public static Texture2D tempo_aff3;
        public static Texture2D tempo_aff4;
        public static Texture2D txtstam;
        public static Texture2D txtpowm;
        public static Texture2D txtstamina;
        public static Texture2D txthudlevel;
        public static Texture2D miniship;
        public static Texture2D planete1;
        public static Texture2D tir1;
        public static Texture2D tir2a;
        public static Texture2D tir2b;
        public static Texture2D tir3t;
        public static Texture2D tir4t;
        public static Texture2D missile;
        public static Texture2D txtpower;
        public static Texture2D flash;
        public static Texture2D halo;
        public static Texture2D halo2;
        public static Texture2D halo3;
        public static Texture2D satel;
        public static Texture2D shield;
        public static Texture2D shield2;
        public static Texture2D satel2;
        public static Texture2D megabomb1;
        public static Texture2D megabomb2a;
        public static Texture2D megabomb2b;
        public static Texture2D megabomb2c;
        public static Texture2D megaflame1;
        public static Texture2D megaflame2;
        public static Texture2D megaflamed;
        public static Texture2D pentacle;
        public static Texture2D tiralien1;
        public static Texture2D tiralien2;
        public static Texture2D tiralien3;
        public static Texture2D tiralien4;
        public static Texture2D tiralien5;
        public static Texture2D tiralien6;
        public static Texture2D ball3d;
        public static Texture2D langchoice;
        public static Texture2D logobsoft;

        public static Texture2D[] challenge_texture = new Texture2D[15];
        public static Texture2D[] seleclevel_texture = new Texture2D[6];
        public static Texture2D[] boss_anim = new Texture2D[13];
        public static Texture2D[] boss_reac = new Texture2D[8];
        public static Texture2D[] alien1 = new Texture2D[33];
        public static Texture2D[] alien4 = new Texture2D[33];
        public static Texture2D[] alien5 = new Texture2D[33];
        public static Texture2D[] alien6 = new Texture2D[33];
        public static Texture2D[] meteor1 = new Texture2D[33];
        public static Texture2D[] meteor2 = new Texture2D[33];
        public static Texture2D[] meteor3 = new Texture2D[33];
        public static Texture2D[] explo1 = new Texture2D[32];
        public static Texture2D[] explo2 = new Texture2D[32];
        public static Texture2D[] explo3 = new Texture2D[32];
        public static Texture2D[] anim_hero = new Texture2D[33];
        public static Texture2D[] tempo_anim1 = new Texture2D[32];
        public static Texture2D[] tempo_anim2 = new Texture2D[32];
        public static Texture2D[] tempo_anim3 = new Texture2D[32];

        public static SpriteFont font1;
        public static SpriteFont font2;
        public static SpriteFont font3;
        public static SpriteFont font4;
        public static SpriteFont font5;
        public static SpriteFont font6;
        public static SpriteFont font7;
        public static SpriteFont font8;
        public static SpriteFont font9;

        //
        // positions and scrolling
        //

        public static int projo1x;
        public static int projo1y;
        public static int projo2x;
        public static int projo2y;
        public static Vector2 lifeballxy;
        public static int scrolling1;
        public static int scrolling_pause1;
        public static int scrolling2;
        public static int scrolling_pause2;
        public static int scrolling3;
        public static int scrolling_pause3;
        public static int scrolling4;
        public static int scrolling5;
        public static int scrolling6;
        public static int scrolling7;
        public static int scrolling7p;
        public static int scrolling7_lock;
        public static int scrolling7d;
        public static int scrolling7d2;
        public static int satelx;
        public static int sately;
        public static int sate2x;
        public static int sate2y;
        public static int ballotempo;
        public static int ballotempo2;
        public static int ballotempo3;
        public static int tour_on;
        public static float balldepart;
        public static int speedship;
        public static int viewlevel;
        public static int startlevel;
        public static int viewhud;
        public static Curve curvex;
        public static Curve curvey;
        public static Curve curve2x;
        public static Curve curve2y;
        public static int brasboss2x;
        public static Vector2 position_alien2;
        public static Vector2 position_alien4;
        public static TimeSpan timeElapsed;
        public static IAsyncResult Result;
        public static StorageDevice mStorageDevice;
        public static PlayerIndex controldata;
        public static PlayerIndex controldata2;
        public static string failed;

        //
        // game state
        //

        public static int deroule = 0;
        public static int deroulep = 0;
        public static int effet_level = 0;
        public static int effet_level2 = 0;
        public static int gameovervoice = 0;
        public static int quitter = 0;
        public static string scorep = "";
        public static string highscorep = "";
        public static int life = 10;
        public static int combo = 0;
        public static int combotime = 0;
        public static int pausealien2 = 0;
        public static int valide_gamer = 0;
        public static int level = 1;
        public static int victory = 0;
        public static int pausetoucheson = 0;
        public static int issauvegarde = 0;
        public static int boost = 0;
        public static int ship = 0;
        public static Vector2 heroxy = new Vector2(25f, 25f);
        public static int animship = 16;
        public static int animshipl = 0;
        public static int animshipc = 0;
        public static int guest = 0;
        public static string errortext = "Saving disabled - Use signed in profile - Press select to reconnect";
        public static int affiche_choix_level = 0;
        public static int affiche_choix_levelp = 0;
        public static int affiche_choix_levelv = 0;
        public static int typeplanete = 0;
        public static int shieldtoucheheros = 0;
        public static int challengeokvalide = 0;
        public static int trophy_encours = 0;
        public static int bosshitpause = 0;

        // boss
        public static int boss = 0;
        public static int bossx = 1280;
        public static int bossy = 100;
        public static int bossf = 1;
        public static int bossfp = 0;
        public static int bossl = 50;
        public static int bossl2 = 50;
        public static int bosss = 1;
        public static int bossrp = 0;
        public static int bossfr = 0;
        public static int boss_affv = 0;
        public static int boss_affv_s = 0;
        public static int deroule_boss = 0;
        public static int boss_armex = 0;
        public static int boss_armey = 0;
        public static int boss_armes = 0;
        public static int boss_tir = 0;
        public static int boss_alea = 0;
        public static int boss_freq = 25;
        public static int boss_arme2x = 0;
        public static int boss_arme2y = 720;
        public static int boss_arme2 = 0;
        public static int boss_arme2p = 255;
        public static int boss_arme2s = 0;
        public static int boss_colonney = 0;
        public static int boss_bouclier = 720;
        public static int boss_bouclier_v = 25;
        public static int boss_arme3 = 0;
        public static int boss_flash = 0;
        public static int boss_armeb = 0;
        public static int boss_armebx = 0;
        public static int boss_armeby = 0;
        public static int boss_armebs = 0;
        public static int boss_voile = 0;
        public static int boss_explose = 0;
        public static int boss_etat = 0;
        public static int scrolling_pause4 = 0;

        // miniboss
        public static int miniboss = 0;
        public static int minibossx = 1300;
        public static int minibossy = 250;
        public static int miniboss_sens = 0;
        public static int minibossvie = 50;
        public static int miniboss_f = 0;
        public static int miniboss_l = 0;
        public static int miniboss_ft = 0;
        public static int minibossp = 0;
        public static int miniboss_c = 140;
        public static int miniboss_cs = 0;
        public static int miniboss_bouclier = 50;
        public static int miniboss_hit = 0;
        public static int miniboss_a = 0;

        public static int balise = 0;
        public static int balise2 = 0;
        public static int maxbuilding = 0;
        public static int compteur2 = 0;
        public static int nbboule = 15;
        public static int scrolling8 = 0;
        public static int tempete_on = 0;
        public static int tempete_alea = 1;
        public static int scroll_course = 0;
        public static int vitesse_coursep = 0;
        public static int posicourse = 0;
        public static int tempboost = 0;
        public static int visuhud = 245;
        public static int visuhud2 = 155;
        public static int flame = 0;
        public static int flamev = 0;
        public static int flamet = 0;
        /// <summary>
        /// raz clears T in every element of flamebig and flamesmall, and V in every element of
        /// briquette.
        /// </summary>
        public static starstruc[] flamebig = new starstruc[10];
        public static starstruc[] flamesmall = new starstruc[10];
        public static starstruc[] briquette = new starstruc[50];
        public static tirer[] sat = new tirer[15];
        public static tirer[] satboss = new tirer[15];
        public static int brikwall = 0;
        public static int brikwall2 = 0;
        public static int signed = 0;
        public static int voile = 0;
        public static int satbossv = 0;
        public static int ballr = 0;
        public static int ballrx = 0;
        public static int ballry = 0;
        public static int ballrsx = 0;
        public static int ballrsy = 0;
        public static int ballrh = 0;
        public static int ballrb = 0;
        /// <summary>
        /// raz clears N in all 60 elements of both alien_tir arrays and in all 10 of missile_boss.
        /// </summary>
        public static enemy_tir[] alien_tir = new enemy_tir[60];
        public static enemy_tir[] alien_tir2 = new enemy_tir[60];
        public static enemy_tir[] missile_boss = new enemy_tir[10];
        public static goutte[] tempete = new goutte[50];
        public static scoring[] redstars = new scoring[50];
        public static goutte[] drops = new goutte[50];
        public static goutte[] baril = new goutte[50];
        public static goutte[] batiment = new goutte[50];
        public static goutte[] plaques = new goutte[50];
        public static goutte[] bubulle = new goutte[50];
        public static goutte[] boostbonus = new goutte[50];
        /// <summary>
        /// jetlave has 150 slots, and raz clears N in each of them with a loop of 150. That bound
        /// has to change together with this length.
        /// </summary>
        public static goutte[] jetlave = new goutte[150];
        public static goutte[] spider = new goutte[20];
        public static int lavalava = 0;
        public static int lavalavax = 0;
        public static int lavalavay = 0;
        public static int chenille = 0;
        public static int orage = 255;
        public static int orage_eclair = 0;
        public static int orage_eclairV = 0;
        public static int clignote = 0;
        public static int clignotep = 0;
        public static int framepause = 0;
        public static int framegene = 0;
        public static int rondx = -65;
        public static int rondy = -320;
        public static int rondzx = 1410;
        public static int rondzy = 1410;
        public static int rond2x = 281;
        public static int rond2y = 26;
        public static int rond2zx = 720;
        public static int rond2zy = 720;
        public static int rond2fade = 255;
        public static int zoom4 = 0;
        /// <summary>
        /// alien_type7 has 100 slots while the other alien_type arrays have 20. raz clears them
        /// with separate loops of 20 and 100, so a changed length here needs the matching loop
        /// bound changed too.
        /// </summary>
        public static alien[] alien_type1 = new alien[20];
        public static alien[] alien_type2 = new alien[20];
        public static alien[] alien_type3 = new alien[20];
        public static alien[] alien_type4 = new alien[20];
        public static alien[] alien_type5 = new alien[20];
        public static alien[] alien_type6 = new alien[20];
        public static alien[] alien_type7 = new alien[100];
        public static alien[] alien_type8 = new alien[20];
        public static alien[] alien_type9 = new alien[20];
        public static alien[] alien_type10 = new alien[20];
        public static alien[] alien_type11 = new alien[20];
        public static alien[] meteorite = new alien[30];
        /// <summary>
        /// jet and pondre hold 300 elements each and pondre0 holds five. raz walks each of them
        /// with a loop of the same count.
        /// </summary>
        public static explose[] jet = new explose[300];
        public static explose[] pondre0 = new explose[5];
        public static explose[] pondre = new explose[300];
        public static alien[] barro = new alien[5];
        public static tirer[] tir = new tirer[20];
        public static tirer[] tir2 = new tirer[20];
        public static tirer[] tir3 = new tirer[20];
        public static tirer[] tir4 = new tirer[5];
        public static tirer[] tir5 = new tirer[5];
        public static explose[] explode1 = new explose[50];
        public static explose[] explode2 = new explose[50];
        public static scoring[] scoreaffiche = new scoring[50];
        public static scoring[] redpower = new scoring[50];
        public static scoring[] impact = new scoring[50];
        public static scoring[] challenger = new scoring[50];
        public static int scrol_level2 = 14;
        public static int scrol_level3 = 8;
        public static int scrol_level4 = 4;
        public static int scrol_levelp = 0;
        public static int bloquederoule = 0;
        public static int tir3tn = 0;
        public static int tir3tx = 0;
        public static int tir3ty = 0;
        public static int missilen = 0;
        public static int missilex = 0;
        public static int missiley = 0;
        public static int shieldvalue = 0;
        public static int shieldpause = 0;
        public static int warning = 0;
        public static int warnings = 0;
        public static int warningc = 255;
        public static int hudpause = 0;

     

  
        /// <summary>
        /// Particle is a struct, so part[i].X = value changes the array element in place. Copying
        /// part[i] into a local and changing the local leaves the array untouched. The same holds
        /// for the gamesavedata, alien, enemy_tir, explose, goutte, scoring, starstruc and tirer
        /// structs below.
        /// </summary>
        public struct Particle
        {
          public   float X, Y, velocity, speed, xoff;
           public int color;
           public float heat;
           public int tpart;
        }
        /// <summary>
        /// Initialize seeds elements 1 to 49 with position, drift, velocity, speed and color. raz
        /// sets color to 0 for elements 0 to 49. Neither method touches elements 50 to 349.
        /// </summary>
        public static Particle[] part = new Particle[350];




        public static Texture2D titlesafe;

        public static int scrolling25 = 0;



        public static bool GotStorageDevice = false; // do we have the user's StorageDevice?
        public static bool RequestedStorage = false; // are we waiting for the user to pick a StorageDevice?

       
        public static int flotte = 0;
        /// <summary>
        /// Starts at 40. testsupport sets it to 2 when the storage step ends, whether it ends with
        /// a device, without one, or after an exception.
        /// </summary>
        public static int gamestate = 40; // menu
        public static int etat_loading = 0;

        public static int stamina = 0;

        public static int challengenb = 0;

        public static int safeon = 0;
     
       

        /// <summary>
        /// A shared Random that any class can use. MyRandom and the RandomBetween helpers each draw
        /// from their own private instance instead.
        /// </summary>
        public static Random Random = new Random();
        public static class MyRandom
        {
            private static Random rnd = new Random();
            /// <summary>
            /// Returns a value from 1 to max inclusive, because Next(0, max) gives 0 to max - 1 and
            /// one is added. For example, NextValue(100) yields 1 to 100. With max 0, Next(0, 0)
            /// returns 0, so the result is 1. A negative max makes Next throw
            /// ArgumentOutOfRangeException.
            /// </summary>
            public static int NextValue(int max)
            {
                return rnd.Next(0, max) + 1;
            }
        }

        public static int tirrandom = 0;

        /// <summary>
        /// The private generator behind RandomBetween and RandomBetweenInt.
        /// </summary>
        private static Random random = new Random();

        public static int sens = 0;
        public static int halovisu = 0;
        public static int cligne = 0;
        public static int affiche_trophy = 0;
        public static int affiche_trophyv = 0;
        public static int affiche_challenge = 0;
        public static int affiche_challengev = 0;
        public static int posi_challenge = 0;
        public static int compteur = 0;
        public static int compteurp = 0;
        public static int langue = 1;

        // super weapon
        public static int megatype = 0;
        public static int strikeforce = 0;
        public static int strikerotate = 0;
        public static int striketime = 0;
        public static int liferandom = 0;
        public static int lifeball = 0;
        public static int barview = 0;
        public static int logoarrive = -150;
        public static float ball = 0f;
        public static float ballboss = 0f;
        public static int dynaeffect1x = 0;
        public static int dynaeffect1y = 0;
        public static int fondmenuy = 720;
        public static int nuagex = 1280;
        public static int nuagey = 100;
        public static int alea = 0;
        public static int bigzx = 2000;
        public static int bigzy = 767;
        public static int ausol = 0;
        public static int vignette_menu = 0;
        public static starstruc[] stars = new starstruc[80];
        public static int vibration = 0;
        public static int tete_sens = 0;
        public static int revalue = 0;
        public static int nbbrik = 0;
        public static int balldep = 0;
        public static int balldepx = 0;
        public static int balldepy = 0;
        public static int balldepsx = 0;
        public static int balldepsy = 0;
        public static int balltouche = 0;
        public static int pauseclavier = 0;
        public static int levelweapon = 1;
        public static int ballo = 0;
        public static int tempor = 0;
        public static int tempor2 = 0;
        public static int mega1n = 0;
        public static int mega1x = 0;
        public static int mega1y = 0;
        public static int touche_temp = 0;
        public static int credit1x = 0;
        public static int credit2x = 0;
        public static int credit3x = 0;
        public static int credit4x = 0;
        public static int credit5x = 0;
        public static int credity = 550;
        public static float angleshield = 0f;
        public static int credits_sens = 0;
        public static int warning_type = 0;
        public static int[] boost2 = new int[4];
        public static int[] vagueheros = new int[4];
        public static int[] vagueheros2 = new int[4];
        public static int unefois = 0;
        public static int decor_element1 = 1300;
        public static int decor_element1p = 0;

        // menu
        public static int logomenu = 0;
        public static int menu1x = 1280;
        public static int menu2x = -1280;
        public static int menu3x = 1280;
        public static int menu4x = -1280;
        public static int fademenu = 255;
        public static int fademenu2 = 255;
        public static int fademenu3 = 95;
        public static int posimenu = 0;
        public static int posichoix = 0;
        public static int anim_ship = 0;
        public static int anim_ship2 = 0;
        public static int anim_b = 0;
        public static int nbredstars = 0;
        public static int flashview = 0;
        public static int powerfire = 0;
        public static int levelupshow = 0;
        public static int levelupshowx = 0;
        public static int levelupshowy = 0;
        public static int fadelogo = 0;
        public static int fadelogos = 0;
        public static int fadelogot = 0;
        public static int titlemusic = 0;
        public static float anglee16 = 0f;
        public static int test_tour = 0;
        public static int brasboss2y = 550;
        public static int pausetiralien = 0;
        public static float time = 0f;
        public static double timegame = 0d;
        public static int testhdd = 0;
        public static PlayerIndex controllingPlayer = PlayerIndex.One;

        // game text
        public static string menu1 = "start the fight";
        public static string menu2 = "challenge mode";
        public static string menu3 = "awards collection";
        public static string menu4 = "quit the game";
        public static string choice1 = "choose your spaceship";
        public static string choice2 = "back";
        public static string gameover_text = "press B button to return to main menu";
        public static string victory_text = "press B button to go to next level";
        /// <summary>
        /// Each table is one slot larger than the entries Initialize writes. Initialize fills them
        /// from index 1 upward, so index 0 stays null and reading it yields null.
        /// </summary>
        public static string[] level_text = new string[7];
        public static string[] pause_text = new string[11];
        public static int language = 1;
        public static string[] trophy1_text = new string[9];
        public static string[] challenge_text = new string[16];
        #endregion

      

        /// <summary>
        /// The save record that the save and load methods write and read as XML. XmlSerializer maps
        /// each public field to an element named after it, so renaming a field changes the file
        /// format. On load, an element with no matching field is ignored, and a field with no
        /// element keeps its default, which is 0 or null.
        /// </summary>
        [Serializable]
        public struct gamesavedata
        {
            public int highscore;

            public string trophy1;
            public string trophy2;
            public string trophy3;
            public string trophy4;
            public string trophy5;
            public string trophy6;
            public string trophy7;
            public string trophy8;

            public string challenge1;
            public string challenge2;
            public string challenge3;
            public string challenge4;
            public string challenge5;
            public string challenge6;
            public string challenge7;
            public string challenge8;
            public string challenge9;
            public string challenge10;
            public string challenge11;
            public string challenge12;
            public string challenge13;
            public string challenge14;
            public string challenge15;

           
        }

         /// <summary>
         /// The one shared copy of the save record. Initialize sets its defaults. LoadGameXBOX360
         /// or LoadGamePC replace the whole struct when deserializing succeeds.
         /// </summary>
         public static gamesavedata savedata=new gamesavedata();

        /// <summary>
        /// Because alien is a struct, alien_type1[i].N = 0 writes the array element directly. raz
        /// clears every alien_type array, meteorite and barro this way.
        /// </summary>
        public struct alien
        {
            public int N;
            public int Bouclier;
            public int boucstock;
            public Vector2 alienxy;
            public int speed;
            public int mouvement;
            public int frames;
            public int frame_now;
            public int sens;
            public int sprite;
            public int taillex;
            public int tailley;
            public int tombe;
            public int score;
            public int stamina;
            public float time;
            public int tir;
            public int hit;
            public int col;
            public int line;
            public int framepause;
        }

        /// <summary>
        /// raz clears N in every element of alien_tir, alien_tir2 and missile_boss, which are all
        /// declared with this struct.
        /// </summary>
        public struct enemy_tir
        {
            public int N;
            public int X;
            public int Y;
            public int texture;
            public int tx;
            public int ty;
            public int s;
        }

        /// <summary>
        /// raz clears N in every element of jet, pondre, pondre0, explode1 and explode2.
        /// </summary>
        public struct explose
        {
            public int N;
            public int X;
            public int Y;
            public int frame;
            public int framep;
            public int onde;
            public int type;
        }

        /// <summary>
        /// raz clears N in every element of tempete, baril, batiment, plaques, bubulle, boostbonus,
        /// jetlave and spider.
        /// </summary>
        public struct goutte
        {
            public int N;
            public int X;
            public int Y;
            public int T;
            public int tx;
            public int ty;
            public int V;
            public int S;
        }

        /// <summary>
        /// raz clears N in every element of redstars, scoreaffiche, redpower, impact and
        /// challenger.
        /// </summary>
        public struct scoring
        {
            public int N;
            public int X;
            public int Y;
            public int V;
            public int S;
        }

        /// <summary>
        /// This struct has no N field, so raz clears T in the flamebig and flamesmall elements and
        /// V in the briquette elements instead.
        /// </summary>
        public struct starstruc
        {
            public int X;
            public int Y;
            public int V;
            public int Z;
            public int T;
            public int I;
        }

        /// <summary>
        /// raz clears N in every element of tir, tir2 and tir3, which have 20 slots each, and of
        /// tir4 and tir5, which have 5 each.
        /// </summary>
        public struct tirer
        {
            public int N;
            public int X;
            public int Y;
            public int speed;
        }



       #region methods


     
        #region Initialization


        /// <summary>
        /// Constructor.
        /// </summary>
        public Game1()
        {
            // GraphicsDeviceManager has to be created in the constructor, before the framework
            // builds the device. Passing this registers the manager with the game.
            graphics = new GraphicsDeviceManager(this);
            // Content.Load names resolve under this folder, so LoadContent's Hud\titlesafe refers
            // to an asset in Content\Hud.
            Content.RootDirectory = "Content";
           

            // These are preferred sizes only. They take effect when the device is created, which
            // happens after the constructor returns.
            graphics.PreferredBackBufferHeight = 720;
            graphics.PreferredBackBufferWidth = 1280;
            graphics.SynchronizeWithVerticalRetrace = true;

		// The handler is subscribed here so it runs when the device is first created. Attaching it
		// later would miss that creation.
		graphics.PreparingDeviceSettings += new EventHandler<PreparingDeviceSettingsEventArgs>(PreparingDeviceSettings);

           // With a variable time step, the framework calls Update once for each Draw. The
           // countdowns in Update therefore count rendered frames, not a fixed unit of time, and
           // with vertical sync on that rate follows the display.
           IsFixedTimeStep  = false;
        }

 		private void PreparingDeviceSettings(
			object sender, 
			PreparingDeviceSettingsEventArgs e)
		{
			// Runs before the device is created. With enableDrawScaling false, the ternary picks
			// Depth24Stencil8; with true, it would pick DepthFormat.None.
			e.GraphicsDeviceInformation.PresentationParameters.DepthStencilFormat = enableDrawScaling ? DepthFormat.None : DepthFormat.Depth24Stencil8;
		}
        /// <summary>
        /// Initialization logic.
        /// </summary>
        protected override void Initialize()
        {
            //
            // game text
            //

                // anglais

                trophy1_text[1] = "Mission accomplished, Level 1 finished!";
                trophy1_text[2] = "Mission accomplished, Level 2 finished!";
                trophy1_text[3] = "Mission accomplished, Level 3 finished!";
                trophy1_text[4] = "Mission accomplished, Level 4 finished!";
                trophy1_text[5] = "Mission accomplished, Level 5 finished!";
                trophy1_text[6] = "Victory! All levels finished!";
                trophy1_text[7] = "All Challenges done!";
                trophy1_text[8] = "Game fully completed! You're god!";

                // Fifteen entries, indices 1 to 15, fill every slot of challenge_text except index
                // 0.
                challenge_text[1] = "Survive in asteroids Belt";
                challenge_text[2] = "Survive 1:00 without weapon";
                challenge_text[3] = "Catch 100 red stars in 1:00";
                challenge_text[4] = "Make a score of 10000 in 1:00";
                challenge_text[5] = "Survive in asteroids Belt part 2";
                challenge_text[6] = "Make a score of 50000 in 1:30";
                challenge_text[7] = "Catch 100 red stars in 1:20 but no yellow stars";
                challenge_text[8] = "Win the galactical speed race in less of 1:00";
                challenge_text[9] = "Survive in asteroids Belt part 3";
                challenge_text[10] = "Survive 1:00 without weapon part 2";
                challenge_text[11] = "Make a score of 100000 in 1:25";
                challenge_text[12] = "Breaking the wall";
                challenge_text[13] = "Win the galactical speed race in less of 1:00 part 2";
                challenge_text[14] = "Win the galactical speed race in less of 1:00 part 3";
                challenge_text[15] = "Make a score of 150000 in 1:00";
                
                // Indices 1 to 8 pair a control name with its action: 1 and 2, 3 and 4, 5 and 6, 7
                // and 8. Indices 9 and 10 hold two further entries.
                pause_text[1]="Right Trigger";
                pause_text[2]="Megabomb ( stamina )";
                pause_text[3]="Pad/Stick";
                pause_text[4]="Move your spaceship";
                pause_text[5]="Start button";
                pause_text[6]="Pause the game";
                pause_text[7]="A Button";
                pause_text[8]="Fire!";
                pause_text[9]="Return to game";
                pause_text[10]="Quit game";

                failed = "Challenge failed!";
          
              
                // Six entries go into slots 1 to 6 of the seven-slot array.
                level_text[1]= "CHOOSE YOUR DESTINY";
                level_text[2]= "welcome to the galaxy of proetynia";
                level_text[3]= "Entering descent mode. Warning atmospheric depression!";
                level_text[4]= "Back in town! natural disaster!";
                level_text[5]= "Into the shadow tunnel! Be affraid of the dark!";
                level_text[6]= "the final confrontation";
                
           
          // Defaults for a fresh profile. testsupport writes these values to disk when it has to
          // create the save file, and a successful load replaces the whole struct.
          savedata.highscore = 0;
          // Every trophy and challenge string starts with the same 13-character value.
          savedata.trophy1 = "abcdefghijklm";
          savedata.trophy2 = "abcdefghijklm";
          savedata.trophy3 = "abcdefghijklm";
          savedata.trophy4 = "abcdefghijklm";
          savedata.trophy5 = "abcdefghijklm";
          savedata.trophy6 = "abcdefghijklm";
          savedata.trophy7 = "abcdefghijklm";
          savedata.trophy8 = "abcdefghijklm";

          savedata.challenge1 = "abcdefghijklm";
          savedata.challenge2 = "abcdefghijklm";
          savedata.challenge3 = "abcdefghijklm";
          savedata.challenge4 = "abcdefghijklm";
          savedata.challenge5 = "abcdefghijklm";
          savedata.challenge6 = "abcdefghijklm";
          savedata.challenge7 = "abcdefghijklm";
          savedata.challenge8 = "abcdefghijklm";
          savedata.challenge9 = "abcdefghijklm";
          savedata.challenge10 = "abcdefghijklm";
          savedata.challenge11 = "abcdefghijklm";
          savedata.challenge12 = "abcdefghijklm";
          savedata.challenge13 = "abcdefghijklm";
          savedata.challenge14 = "abcdefghijklm";
          savedata.challenge15 = "abcdefghijklm";

            // These paths are opened directly, relative to the working folder, not through the
            // Content manager. The engine must exist before the two banks because each bank
            // constructor takes it.
            audio = new AudioEngine("Content\\audio\\origins.xgs");
            wave = new WaveBank(audio, "Content\\audio\\Wave Bank.xwb");
            sound = new SoundBank(audio, "Content\\audio\\Sound Bank.xsb");
         
            

            // game components
            decor = new Decors(this, Content, graphics);
            // Each component gets the game, the shared ContentManager and the
            // GraphicsDeviceManager. Add makes base.Initialize initialize it, base.Update update
            // it, and base.Draw draw it if it is drawable.
            Components.Add(decor);

            menu = new menus(this, Content, graphics);
            Components.Add(menu);

            choice_ship = new choice(this, Content, graphics);
            Components.Add(choice_ship);

            bossparti = new bossParticleSystem(this, 15);
            Components.Add(bossparti);

            boss_cs = new boss(this, Content, graphics);
            Components.Add(boss_cs);

            weapon = new weapons(this, Content, graphics);
            Components.Add(weapon);

            enemis = new enemy(this, Content, graphics);
            Components.Add(enemis);

            hero = new heros(this, Content, graphics);
            Components.Add(hero);

            explosion = new ExplosionParticleSystem(this, 10);
            Components.Add(explosion);


            huds = new hud(this, Content, graphics);
            Components.Add(huds);

            smoke = new ExplosionSmokeParticleSystem(this, 15);
            Components.Add(smoke);

            smokemini = new SmokeParticleSystem(this, 15);
            Components.Add(smokemini);


            blacksmoke = new BlackSmokeParticleSystem(this, 15);
            Components.Add(blacksmoke);


            gamepause = new pause(this, Content, graphics);
            Components.Add(gamepause);

     
            // The device already exists when Initialize runs, so a SpriteBatch can be built here.
            // LoadContent, which base.Initialize calls, later replaces it with another batch.
            spriteBatch = new SpriteBatch(graphics.GraphicsDevice);
            // The Guide calls in testsupport rely on gamer services, which this component starts
            // and updates each frame.
            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
            // strength has to be set before the loop below, because each xoff is scaled by it.
            gravity = 1f;
            strength = 5f;
            // The loop runs from 1 to 49, so part[0] and elements 50 and up keep their default
            // zero values.
            for (int i = 1; i < 50; i++)
            {
                part[i].X = -100f;
                part[i].Y = 200f;
                // MyRandom.NextValue(100) returns 1..100, so each quotient lies in (0, .25] and,
                // with strength 5, xoff lies between -1.25 and 1.25.
                part[i].xoff = Game1.MyRandom.NextValue(100) / 400f * -Game1.strength + Game1.MyRandom.NextValue(100) / 400f * Game1.strength;
                part[i].velocity = 0.2f;

                // speed is a random fraction of 10, from .1 to 10. For example, 57/100f*10 is 5.7.
                part[i].speed = Game1.MyRandom.NextValue(100)/100f*10;

               // raz later sets this color back to 0 for elements 0 to 49.
               part[i].color = 255;
            }

            // base.Initialize initializes every component added above and then calls LoadContent.
            // The components and the first sprite batch therefore already exist when LoadContent
            // runs.
            base.Initialize();
        }


        /// <summary>
        /// Load your graphics content.
        /// </summary>
        protected override void LoadContent()
        {



            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Content.Load caches by asset name, so loading the same name again returns the same
            // texture.
            Game1.titlesafe = Content.Load<Texture2D>("Hud\\titlesafe");
            Game1.logobsoft = Content.Load<Texture2D>("Hud\\fennovel");
        }

        /// <summary>
        /// Unload your graphics content.
        /// </summary>
        protected override void UnloadContent()
        {
            // Unload disposes every asset this ContentManager loaded, including textures held in
            // the static fields. Those fields must not be drawn after this.
            Content.Unload();
        }

        #endregion
        #region Update and Draw

 


        /// <summary>
        /// Allows the game to run logic.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            
          

            // vibration counts frames. While it is above zero, the pads are left as they are and
            // the counter drops by one each Update. For example, a value of 30 leaves them
            // untouched for 30 frames.
            if (Game1.vibration > 0)
            {
                Game1.vibration--;

            }
            else
            {
                // Once the count reaches zero, every Update stops the motors on all four
                // controllers, whichever one was vibrating.
                GamePad.SetVibration(PlayerIndex.One, 0.0f, 0.0f);
                GamePad.SetVibration(PlayerIndex.Two, 0.0f, 0.0f);
                GamePad.SetVibration(PlayerIndex.Three, 0.0f, 0.0f);
                GamePad.SetVibration(PlayerIndex.Four, 0.0f, 0.0f);
            }


            // clignote climbs by 5 each frame: 0, 5, up to 240, then 245 fails the check and
            // becomes 0 in the same Update. It therefore takes 49 values and repeats every 49
            // frames.
            clignote += 5;
            if (clignote > 240)
                clignote = 0;

            // Each counter here falls only while it is positive, so it stops at 0 and this method
            // never drives it negative.
            if (pauseclavier > 0)
                pauseclavier -= 1;

            if (pausetiralien > 0)
                pausetiralien -= 1;

           if (ausol > 0)
                ausol -= 1;
            if (pausetoucheson > 0)
                pausetoucheson -= 1;

            if (scrol_levelp > 0)
                scrol_levelp -= 1;


            // Setting quitter to 1 anywhere ends the game at the next Update. The rest of this
            // Update still runs after Exit is called.
            if(quitter==1)
                Exit();

            
           // XACT needs audio.Update every frame to advance cues and release finished ones.
           audio.Update();
          
            // base.Update runs the components after the countdowns above, so they see this frame's
            // decremented values.
            base.Update(gameTime);
        }

       


        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            // The screen is cleared to black before base.Draw lets each drawable component paint,
            // so nothing from the previous frame remains.
            GraphicsDevice.Clear(Color.Black);
           
          
            
            base.Draw(gameTime);
        }

       
      
        #endregion

        #endregion

       
      

        #region Tools

        /// <summary>
        /// Puts game state back to start values: counters, scroll positions, menu and credits
        /// animation, boss and miniboss fields, and the N, T or V field of each pool array. It
        /// touches only static fields, so any class can call it without a Game1 instance. Most
        /// values match the field initializers, but credity, heroxy, scrolling2, scrolling3,
        /// dynaeffect1x and dynaeffect1y are set differently.
        /// </summary>
        public static void raz()
        {
            combo = 0;
            combotime = 0;
            voile = 0;
            shieldtoucheheros = 0;

            nbbrik = 0;
            brikwall = 0;
            brikwall2 = 0;

            orage = 255;
            orage_eclair = 0;
            orage_eclairV = 0;

            tour1f = 0;
            tour1l = 0;

            bloquederoule = 0;
            // scrolling7 restarts at 1280, and the two scrolling7d fields at 200 and 700, with the
            // lock cleared.
            scrolling7 = 1280;
            startlevel = 0;
            scrolling7p = 0;
            scrolling7d = 200;
            scrolling7d2 = 700;
            scrolling7_lock = 0;

          

            warning = 0;

               stamina = 0;

               gameover = 0;

            deroule = 0;
            deroulep = 0;
             

              // texte defile logo menu
   rondx = -65; rondy = -320;
            rondzx = 1410;rondzy = 1410;


             rond2x = 281;
            rond2y = 26;
            rond2zx = 720;
             rond2zy = 720;
            rond2fade = 255;
            
            // These match the field initializers: 14, 8, 4 and 0.
            scrol_level2 = 14;
            scrol_level3 = 8;
            scrol_level4 = 4;
            scrol_levelp = 0;

            // Menu logo, credits and background positions go back to their start values. fondmenuy
            // 720 matches its initializer.
            logomenu = 0;
            credit1x = 0;
            credit2x = 0;
            credit3x = 0;
            credit4x = 0;
            credit5x = 0;
            fondmenuy = 720;
            credits_sens = 0;
            // This resets credity to 530, while its field starts at 550.
            credity = 530;

            decor_element1 = 1300;
            decor_element1p = 0;

            vignette_menu = 0;


            fademenu= 255;
            fademenu2=255;
            fademenu3=95;

            titlemusic = 0;

            animship = 16;

            barview = 0;

            scorep = "";
            highscorep = "";

             // life returns to 10, the same value as its initializer.
             life = 10;
      
       
        pausetiralien = 0;
      

          
        touche_temp = 0;
      
        meteornbmax = 0;
 
        alien1nbmax = 0;
        alien2nbmax = 0;
        alien3nbmax = 0;
 
        alien4nbmax = 0;

        alien6nbmax = 0;

        levelweapon = 1;


        // scrolling2 restarts at 1280 and scrolling3 at 900, while their fields start at 0.
        scrolling1 = 0;
        scrolling2 = 1280;
        scrolling3 = 900;
        scrolling_pause2 = 0;
        scrolling_pause3 = 0;
        scrolling4 = 0;
        scrolling5 = 0;
            viewlevel = 0;
        viewhud = 0;
       
       
       
        powerfire = 0;
        gameover = 0;

            flashview = 0;

            lifeball = 0;

            shieldvalue = 0;

            tir3tn = 0;
            missilen = 0;

            mega1n = 0;

            logoarrive = -150;
            framegene = 0;


            typeplanete = 0;

            tour1 = 0;
            tour2 = 0;
            tour3 = 0;

            // This loop covers every 20-element array listed in it. Each must keep at least 20
            // elements, or the indexing throws IndexOutOfRangeException.
            for (int i = 0; i < 20; i++)
            {
                spider[i].N = 0;
                tir[i].N = 0;
                tir2[i].N = 0;
                tir3[i].N = 0;
                alien_type11[i].N = 0;
                alien_type10[i].N = 0;
                alien_type9[i].N = 0;
                alien_type1[i].N = 0;
                alien_type6[i].N = 0;
                alien_type2[i].N = 0;
                
                alien_type3[i].N = 0;
             
              
                alien_type4[i].N = 0;
                alien_type5[i].N = 0;

                alien_type8[i].N = 0;

            }

            // tir4, tir5 and barro hold 5 elements each.
            for (int i = 0; i < 5; i++)
            {

                tir4[i].N = 0;
                tir5[i].N = 0;
            
                barro[i].N = 0;
               
            }

            // Covers the 50-element arrays. part is longer, but only its first 50 colors are
            // cleared here.
            for (int i = 0; i < 50; i++)
            {
                briquette[i].V = 0;
                boostbonus[i].N = 0;

                bubulle[i].N = 0;
                plaques[i].N = 0;
                
                redstars[i].N = 0;
                challenger[i].N = 0;
                batiment[i].N = 0;
                baril[i].N = 0;
                tempete[i].N = 0;
                explode2[i].N = 0;
                explode1[i].N = 0;
                scoreaffiche[i].N = 0;
                redpower[i].N = 0;

                impact[i].N = 0;

                part[i].color = 0;
             

            }



               // flamebig, flamesmall and missile_boss hold 10 elements each, matching this bound.
               for (int i = 0; i < 10; i++)
               {
                   flamebig[i].T = 0;
                   flamesmall[i].T = 0;
                   missile_boss[i].N = 0;
                 
                   drops[i].N = 0;

               }

            // meteorite holds 30 elements.
            for (int i = 0; i < 30; i++)
            {
                meteorite[i].N = 0;
            }

            // alien_tir and alien_tir2 hold 60 elements each.
            for (int i = 0; i < 60; i++)
            {
                alien_tir[i].N = 0;
                alien_tir2[i].N = 0;

            }

            // alien_type7 is the only alien pool with 100 elements.
            for (int i = 0; i < 100; i++)
            {
                alien_type7[i].N = 0;
             
            }

            // jetlave holds 150 elements.
            for (int i = 0; i < 150; i++)
            {
                jetlave[i].N = 0;

            }

            // pondre and jet hold 300 elements each.
            for (int i = 0; i < 300; i++)
            {
                pondre[i].N = 0;
                jet[i].N = 0;
   
            }

            for (int i = 0; i < 5; i++)
            {
               
                pondre0[i].N = 0;
              
            }

            // super weapon

            megatype = 0;
            strikeforce = 0;

            // dynaeffect1x and dynaeffect1y are set to 1280 and -950 here, unlike their initial
            // value of 0.
            dynaeffect1x = 1280;
            dynaeffect1y = -950;

            striketime = 0;

            // boss

            ballboss = 0;

            flame = 0;
   flamev = 0;
   flamet = 0;

            tour1 = 0; tour2 = 0; tour3 = 0;
            tourframe = 0;

            // Both projo positions are placed at y 2120, well below the 720-pixel back buffer.
            projo1x = 1280; projo1y = 2120;
            projo2x = 1980; projo2y = 2120;

            balldepart = 1280;
            tour_on = 0;

            // Boss position, frame counters and bossl return to their initializer values.
            bossx = 1280;
            bossy = 100;
            bossf = 1;
            bossfp = 0;
            bossl = 50;

            warning = 0;

            boss = 0;

            // heroxy becomes (250, 250), while the field starts at (25, 25).
            heroxy.X = 250;
            heroxy.Y = 250;
            boss_arme3 = 0;
            boss_arme2 = 0;
            boss_flash = 0;

            boss_explose = 0;

            victory = 0;

            trophy_encours = 0;

            ball = 0;


            // These miniboss values match their field initializers.
            miniboss = 0;
            minibossx = 1300;
            minibossy = 250;
            miniboss_sens = 0;
            minibossvie = 50;

            miniboss_f=0;miniboss_l=0;miniboss_ft=0;
            miniboss_bouclier=50;

            anim_ship = 0; animshipl = 0; animshipc = 0; ballr = 0;
            nbredstars = 0;
            compteur = 0; compteur2 = 0;
          
        }


        /// <summary>
        /// Returns a float in [min, max), since NextDouble gives 0 up to but not including 1. For
        /// example, min 2, max 6 and a draw of 0.5 give 2 + 0.5 * 4 = 4. If max is below min, the
        /// range runs downward from min.
        /// </summary>
        public static float RandomBetween(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }
        /// <summary>
        /// The cast truncates toward zero, so for max above min the result runs from min to max - 1
        /// and never equals max. For example, min 3, max 7 and a draw of 0.99 give 3 + (int)3.96 =
        /// 6. Equal bounds always return min.
        /// </summary>
        public static int RandomBetweenInt(int min, int max)
        {
            return min + (int)(random.NextDouble() * (max - min));
        }

        /// <summary>
        /// Adds one key to each curve at the same time position, X to curvex and Y to curvey, and
        /// ignores Z. SetTangents walks both curves with one index, so it relies on the key counts
        /// staying equal, as this method keeps them.
        /// </summary>
        public static void AddPoint(Vector3 point, float time, Curve thecurvex, Curve thecurvey)
        {
            thecurvex.Keys.Add(new CurveKey(time, point.X));
            thecurvey.Keys.Add(new CurveKey(time, point.Y));
        }

        /// <summary>
        /// Gets points along the curve.
        /// </summary>
        public static Vector3 GetPointOnCurve(float time, Curve curvex, Curve curvey)
        {
            // Z stays 0. Each Evaluate interpolates with the keys' tangents, so SetTangents needs
            // to run after the last AddPoint to get smooth paths.
            Vector3 returning = new Vector3();
            returning.X = curvex.Evaluate(time);
            returning.Y = curvey.Evaluate(time);
            return returning;
        }

        
        /// <summary>
        /// The curve defined at certain points 
        /// should have tangents defined as well.  All these need
        /// to be set before trying to display the points.
        /// </summary>
        public static void SetTangents( Curve curvex, Curve curvey)
        {
           
            // Walks the keys of curvex and uses the same index on curvey, so curvey must have at
            // least as many keys. AddPoint keeps the two counts equal.
            for (int p = 0; p < curvex.Keys.Count; p++)
            {
                // PrevPoint and NextPoint are the points
                // directly before and after CurvePoint[p].
                // They're used to create the tangents.
                int prev = p - 1;
                // The first key uses itself as its predecessor, which makes its TangentIn zero in
                // SetCurveKeyTangent.
                if (prev < 0)
                    prev = p;

                int next = p + 1;
                // The last key uses itself as its successor, which makes its TangentOut zero. With
                // a single key, prev and next are both that key, dv is zero, and both tangents are
                // set to zero.
                if (next == curvex.Keys.Count)
                    next = p;

                // keyPrev, keyCur, and keyNext are the points we're using
                // in our calculations.
                CurveKey keyPrev = curvex.Keys[prev];
                CurveKey keyNext = curvex.Keys[next];

                CurveKey keyCur = curvex.Keys[p];
               

                SetCurveKeyTangent(ref keyPrev, ref keyCur, ref keyNext); // this functions sets the CurvePoint[p]'s tangents

                // Set the actual curve
                curvex.Keys[p] = keyCur;

                // The y curve is handled with the same prev, cur and next indices.
                keyPrev = curvey.Keys[prev];
                keyNext = curvey.Keys[next];

                keyCur = curvey.Keys[p];
               

                SetCurveKeyTangent(ref keyPrev, ref keyCur, ref keyNext); // this functions sets the CurvePoint[p]'s tangents

                // Set the actual curve
                curvey.Keys[p] = keyCur;
            }
        }

        /// <summary>
        /// Sets the tangents for curves.
        /// </summary>
        public static void SetCurveKeyTangent(ref CurveKey prev, ref CurveKey cur,  ref CurveKey next)
        {
            // Each tangent scales the overall change from prev to next by that side's share of the
            // time span. For example, keys at positions 0, 1 and 3 with values 0, 5 and 10 give dt
            // 3 and dv 10. TangentIn is then 10 * 1 / 3, about 3.33, and TangentOut is 10 * 2 / 3,
            // about 6.67.
            float dt = next.Position - prev.Position;
            float dv = next.Value - prev.Value;

            // this is linear interpolation
            if (Math.Abs(dv) < float.Epsilon)
            {
                cur.TangentIn = 0;
                cur.TangentOut = 0;
                return;
            }

            // the first derivative of hermite interpolation 
            // equals the following (calculated by hand)
            cur.TangentIn = dv * (cur.Position - prev.Position) / dt;
            cur.TangentOut = dv * (next.Position - cur.Position) / dt;
        }

       

      

        #endregion




     










        #region XBOX360 storage




          public static string playername = "";
          public static string playername2 = "";

          /// <summary>
          /// CheckSaveXBOX360 sets this to 1 when GameData.sav exists and to 0 when it does not. It
          /// keeps its old value when the check fails.
          /// </summary>
          public static int testsave = 0;



    #region gamesave for 360

          /// <summary>
          /// Makes sure GameData.sav exists in the storage container, creating an empty file only
          /// when none is there, so an existing save is never truncated here. Any exception, or a
          /// call without a connected device, switches to guest mode.
          /// </summary>
          public static void CreateSaveXBOX360()
          {
              if (Game1.GotStorageDevice && Game1.mStorageDevice.IsConnected)
              {

                  try
                  {
                      // The file path is built inside the container's folder, and the container is
                      // disposed once the check is done.
                      StorageContainer container = mStorageDevice.OpenContainer("LethalOrigins");
                      string filespot = Path.Combine(container.Path, "GameData.sav");

                      // In testsupport, SaveGameXBOX360 runs right after this and writes savedata
                      // into the new file.
                      if (!File.Exists(filespot))
                      {

                          FileStream fileStream3 = File.Create(filespot);
                          fileStream3.Close();

                      }
                      container.Dispose();

                  }
                  catch
                  {

                      // Guest mode: these five assignments together drop the device and clear the
                      // flags for a usable save. They keep GotStorageDevice and mStorageDevice in
                      // step, so the device guard fails on later storage calls.
                      Game1.guest = 1;
                      Game1.valide_gamer = 0;
                      Game1.issauvegarde = 0;
                      Game1.mStorageDevice = null;
                      Game1.GotStorageDevice = false;

                  }
              }
              else
              {
                  Game1.guest = 1;
                  Game1.valide_gamer = 0;
                  Game1.issauvegarde = 0;
                  Game1.mStorageDevice = null;
                  Game1.GotStorageDevice = false;


              }
          }


          /// <summary>
          /// Works as a poll, and each call advances the storage step by at most one stage. The
          /// first call with testhdd 0 opens the device selector in the bottom block. Later calls
          /// check Result, and once the selector has finished, the chosen device is checked and the
          /// save is created or loaded. After that, gamestate becomes 2 and testhdd becomes 1.
          /// Every exception path sets gamestate 2 and guest 1, so the game goes on without saving.
          /// </summary>
          public static void testsupport()
          {

              // The first branch handles the selector request. The second runs only when testhdd
              // and issauvegarde are both nonzero, and reloads from the device already held.
              if ((Game1.testhdd == 0)||(Game1.issauvegarde==0))
              {



                  try
                  {

                      // Nothing happens here until a request has been made and the selector has
                      // finished. Until then each call falls through to the bottom block.
                      if (RequestedStorage && Result.IsCompleted)
                      {
                          // EndShowStorageDeviceSelector returns the device chosen in the Guide.
                          mStorageDevice = Microsoft.Xna.Framework.GamerServices.Guide.EndShowStorageDeviceSelector(Result);
                          // A null device means the player cancelled the selector, so the game
                          // continues to state 2 as a guest, without a device.
                          if (mStorageDevice == null)
                          {
                              gamestate = 2;
                              guest = 1;
                          }

                          // A new device gets a fresh file with the current defaults written to
                          // it. An existing device gets the stored data read in. A failure there
                          // sets guest back to 1.
                          if (mStorageDevice != null && mStorageDevice.IsConnected)
                          {
                              GotStorageDevice = true;
                              guest = 0;
                              CheckSaveXBOX360();
                              // testsave is 0 when CheckSaveXBOX360 found no file. In that case an
                              // empty file is created and the default savedata is written to it;
                              // otherwise the stored data is read into savedata.
                              if (testsave == 0)
                              {
                                  CreateSaveXBOX360();
                                  SaveGameXBOX360();
                                  gamestate = 2;
                              }
                              else
                              {

                                  LoadGameXBOX360();
                                  gamestate = 2;
                              }


                          }
                          // Set after any finished selection, with or without a device. The bottom
                          // block then stops opening the selector again.
                          testhdd = 1;

                      }
                  }
                  catch
                  {
                      // A throw from EndShowStorageDeviceSelector or the save routines lands here.
                      // testhdd keeps its value and RequestedStorage stays true, so the bottom
                      // block does not reopen the selector.
                      gamestate = 2;
                      guest = 1;
                  }
              }
              else
              {

                  // The device already held is reused. If it has gone, testhdd and
                  // RequestedStorage are cleared, so the bottom block opens the selector again in
                  // this same call while the Guide is hidden.
                  try
                  {
                      guest = 0;

                      if ((mStorageDevice != null) && (mStorageDevice.IsConnected))
                      {


                          LoadGameXBOX360();
                          gamestate = 2;

                      }
                      else
                      {
                          testhdd = 0;

                          RequestedStorage = false;
                          guest = 1;
                      }

                  }
                  catch
                  {
                      // An exception while reloading ends the storage step in guest mode.
                      gamestate = 2;
                      guest = 1;
                  }

              }

                  // The Guide shows only one dialog at a time, so the selector is opened only
                  // while it is hidden. A later call tries again.
                  if(!Guide.IsVisible) 
                  {
                      if (!RequestedStorage)
                      {
                          if(testhdd == 0)
                          {
                              try{

                      // RequestedStorage is set before the call, which keeps the next call from
                      // opening a second selector while the first is pending.
                      RequestedStorage = true;


                      // The selector is shown for the player in controldata. No callback is
                      // passed, so completion is found by polling Result.IsCompleted above.
                      Result = Guide.BeginShowStorageDeviceSelector(controldata, null, null);
                              }
                              catch
                              {
                                  gamestate = 2;
                                  guest = 1;
                              }


                  }
          }

              }

          
          }





          /// <summary>
          /// Sets testsave to 1 or 0 depending on whether GameData.sav exists, and disposes the
          /// container on both paths. Without a connected device, or if opening the container
          /// throws, it switches to guest mode and leaves testsave unchanged. If testsave is 0 at
          /// that point, testsupport goes on to CreateSaveXBOX360 and SaveGameXBOX360, which take
          /// their own guest branches because GotStorageDevice is now false.
          /// </summary>
          public static void CheckSaveXBOX360()
          {
              if (Game1.GotStorageDevice && Game1.mStorageDevice.IsConnected)
              {

                  try
                  {
                      StorageContainer container = mStorageDevice.OpenContainer("LethalOrigins");

                      string filespot = Path.Combine(container.Path, "GameData.sav");

                      if (File.Exists(filespot))
                      {
                          container.Dispose();
                          Game1.testsave = 1;

                      }
                      else
                      {
                          container.Dispose();

                          Game1.testsave = 0;


                      }

                  }
                  catch
                  {
                      // The same guest-mode reset as in CreateSaveXBOX360.
                      Game1.guest = 1;
                      Game1.valide_gamer = 0;
                      Game1.issauvegarde = 0;
                      Game1.mStorageDevice = null;
                      Game1.GotStorageDevice = false;


                  }

              }
              else
              {

                  Game1.guest = 1;
                  Game1.valide_gamer = 0;
                  Game1.issauvegarde = 0;
                  Game1.mStorageDevice = null;
                  Game1.GotStorageDevice = false;



              }
          }
          /// <summary>
          /// Writes the whole savedata struct as XML to GameData.sav, replacing the file. It needs
          /// a connected device; without one, or if opening the container or the file throws, it
          /// switches to guest mode.
          /// </summary>
          public static void SaveGameXBOX360()
          {
            

              if (Game1.GotStorageDevice && Game1.mStorageDevice.IsConnected)
              {

                  try
                  {

                      StorageContainer container = mStorageDevice.OpenContainer("LethalOrigins");

                      string filespot = Path.Combine(container.Path, "GameData.sav");



                      // FileMode.Create truncates an existing file or creates a new one, so the
                      // previous contents are gone once this line runs.
                      FileStream fs = File.Open(filespot, FileMode.Create, FileAccess.Write);


                      XmlSerializer serializer = new XmlSerializer(typeof(gamesavedata));

                      // An exception from Serialize is caught here and does not switch to guest
                      // mode. The stream and the container are still closed afterwards.
                      try
                      {
                          serializer.Serialize(fs, Game1.savedata);
                      }
                      catch { }


                      fs.Close();


                      container.Dispose();
                  }
                  catch
                  {
                      Game1.guest = 1;
                      Game1.valide_gamer = 0;
                      Game1.issauvegarde = 0;
                      Game1.mStorageDevice = null;
                      Game1.GotStorageDevice = false;
                  }
              }
              else
              {
                  Game1.guest = 1;
                  Game1.valide_gamer = 0;
                  Game1.issauvegarde = 0;
                  Game1.mStorageDevice = null;
                  Game1.GotStorageDevice = false;



              }
          }

          /// <summary>
          /// Writes savedata as XML to GameData.sav under StorageContainer.TitleLocation, with no
          /// device or guest check. Exceptions from File.Open or Serialize reach the caller. Once
          /// the file is open, the finally block still closes the stream.
          /// </summary>
          public static void SaveGamePC()
          {
              string filespot = Path.Combine(StorageContainer.TitleLocation, "GameData.sav");

              FileStream fileStream = File.Open(filespot, FileMode.Create);

              try
              {
                  var xml = new XmlSerializer(typeof(gamesavedata));
                  xml.Serialize(fileStream, savedata);
              }
              finally
              {
                  fileStream.Close();
              }


          }


  

     


          static public void free_big_textures()
          {

          }

          /// <summary>
          /// Replaces savedata with the stored XML when the file exists. If deserializing fails,
          /// the current savedata values are kept. A missing file leaves the values untouched.
          /// </summary>
          public static void LoadGameXBOX360()
          {
              // Uses the same device guard as the other storage methods. The file is opened for
              // reading only, so loading never changes it.
              if (Game1.GotStorageDevice && Game1.mStorageDevice.IsConnected)
              {


                  try
                  {
                      StorageContainer container = mStorageDevice.OpenContainer("LethalOrigins");
                      string filespot = Path.Combine(container.Path, "GameData.sav");
                      if (File.Exists(filespot))
                      {
                          FileStream fs = File.Open(filespot, FileMode.Open, FileAccess.Read);

                          XmlSerializer serializer = new XmlSerializer(typeof(gamesavedata));

                          try
                          {
                              Game1.savedata = (gamesavedata)serializer.Deserialize(fs);

                          }
                          catch { }


                          fs.Close();

                      }
                      // The container is disposed whether or not the file existed.
                      container.Dispose();



                  }
                  catch
                  {
                      Game1.guest = 1;
                      Game1.valide_gamer = 0;
                      Game1.issauvegarde = 0;
                      Game1.mStorageDevice = null;
                      Game1.GotStorageDevice = false;
                  }
              }
              else
              {

                  Game1.guest = 1;
                  Game1.valide_gamer = 0;
                  Game1.issauvegarde = 0;
                  Game1.mStorageDevice = null;
                  Game1.GotStorageDevice = false;

              }
          }





          /// <summary>
          /// Reads savedata from GameData.sav under StorageContainer.TitleLocation. A missing file
          /// makes File.Open throw FileNotFoundException, which is not caught here. A file that
          /// cannot be deserialized leaves savedata unchanged.
          /// </summary>
          public static void LoadGamePC()
          {
              string filespot = Path.Combine(StorageContainer.TitleLocation, "GameData.sav");
              FileStream fileStream = File.Open(filespot, FileMode.Open, FileAccess.Read);
              try
              {
                  var xml = new XmlSerializer(typeof(gamesavedata));
                  try
                  {
                      // Deserialize either returns a whole struct that replaces savedata in one
                      // assignment, or throws before the assignment, so savedata is never left
                      // half-updated.
                      Game1.savedata = (gamesavedata)xml.Deserialize(fileStream);

                  }
                  catch { }
              }
              finally
              {
                  fileStream.Close();


              }




          }


          #endregion










          /// <summary>
          /// These are kept apart from savedata.highscore, which is the value the save methods
          /// write.
          /// </summary>
          public static int score = 0;
          public static int highscore = 0;
         
          #region Pixel collision


          //
          // collision par pixel
          //

          public static bool IntersectPixels(Rectangle rectangleA, Color[] dataA, Rectangle rectangleB, Color[] dataB)
          {
              // Intersects the two rectangles, then tests each pixel in the overlap and returns
              // true at the first one where both colors have nonzero alpha. For example, A at (10,
              // 10, 4, 4) and B at (12, 12, 4, 4) overlap on x 12 to 13 and y 12 to 13, and the
              // first test reads dataA[2 + 2 * 4], which is dataA[10], and dataB[0].
              int top = Math.Max(rectangleA.Top, rectangleB.Top);
              int bottom = Math.Min(rectangleA.Bottom, rectangleB.Bottom);
              int left = Math.Max(rectangleA.Left, rectangleB.Left);
              int right = Math.Min(rectangleA.Right, rectangleB.Right);

              // When the rectangles do not overlap, bottom is at most top or right is at most
              // left, the loops never run, and the method returns false. Rectangles that only
              // touch edges also give false, because Bottom and Right are exclusive.
              for (int y = top; y < bottom; y++)
              {
                  for (int x = left; x < right; x++)
                  {
                      // Each array must hold its rectangle's pixels row by row, Width * Height
                      // entries, as Texture2D.GetData gives for a texture the size of the
                      // rectangle.
                      Color colorA = dataA[(x - rectangleA.Left) + (y - rectangleA.Top) * rectangleA.Width];
                      Color colorB = dataB[(x - rectangleB.Left) + (y - rectangleB.Top) * rectangleB.Width];

                      // Only alpha decides a hit. A pixel with zero alpha in either sprite never
                      // counts, whatever its color channels hold.
                      if (colorA.A != 0 && colorB.A != 0)
                      {
                          return true;
                      }
                  }
              }

              // No pair of pixels with nonzero alpha overlapped.
              return false;
          }



      


      

        #endregion



        #endregion
      

      
      

       



    }

















   

  
   

}
