/*
 * Exposes the keys of one localization table as public static string fields, so callers can name a
 * key through a field. Every Key field holds its own name without the leading Key, so
 * KeyBUTTONTEXT_YES reads "BUTTONTEXT_YES", while TableName holds "LocalizationKey". Only the
 * string value is what any lookup receives: renaming a field leaves lookups alone, but editing a
 * value asks for a differently named entry. The fields are grouped by key prefix and none reads
 * another, so the order of their static initializers has no effect.
 */
using UnityEngine;
using GameDBLibrary;
using Newtonsoft.Json;

namespace ZalvaNex
{
    /// <summary>
    /// The members are plain static fields, not const or readonly, so each value is read at run
    /// time and an assignment from any code would change what every later reader gets. The class
    /// has no methods and holds no other state.
    /// </summary>
    public static class LocalizationKeySchema
    {

        /// <summary>
        /// Unlike every other field, TableName has no Key prefix and is not itself a key; it names
        /// the table the keys below belong to.
        /// </summary>
        public static string TableName = "LocalizationKey";
        /// <summary>
        /// The BUTTONTEXT_ keys are separate entries from LABELTEXT_ keys even when the rest of the
        /// name matches, so KeyBUTTONTEXT_LATER and KeyLABELTEXT_LATER ask for two different
        /// strings.
        /// </summary>
        public static string KeyBUTTONTEXT_ACCEPT = "BUTTONTEXT_ACCEPT";
        public static string KeyBUTTONTEXT_BACK = "BUTTONTEXT_BACK";
        public static string KeyBUTTONTEXT_BUY = "BUTTONTEXT_BUY";
        public static string KeyBUTTONTEXT_CANCEL = "BUTTONTEXT_CANCEL";
        public static string KeyBUTTONTEXT_CLAIM = "BUTTONTEXT_CLAIM";
        public static string KeyBUTTONTEXT_CONTINUE = "BUTTONTEXT_CONTINUE";
        public static string KeyBUTTONTEXT_LATER = "BUTTONTEXT_LATER";
        public static string KeyBUTTONTEXT_MORELIVES = "BUTTONTEXT_MORELIVES";
        public static string KeyBUTTONTEXT_NEVER = "BUTTONTEXT_NEVER";
        public static string KeyBUTTONTEXT_NO = "BUTTONTEXT_NO";
        public static string KeyBUTTONTEXT_OPEN = "BUTTONTEXT_OPEN";
        public static string KeyBUTTONTEXT_PLAY = "BUTTONTEXT_PLAY";
        public static string KeyBUTTONTEXT_QUIT = "BUTTONTEXT_QUIT";
        public static string KeyBUTTONTEXT_REFILL = "BUTTONTEXT_REFILL";
        public static string KeyBUTTONTEXT_RESTART = "BUTTONTEXT_RESTART";
        public static string KeyBUTTONTEXT_RETRY = "BUTTONTEXT_RETRY";
        public static string KeyBUTTONTEXT_SEND = "BUTTONTEXT_SEND";
        public static string KeyBUTTONTEXT_YES = "BUTTONTEXT_YES";
        /// <summary>
        /// The LABELTEXT_ group is the largest and mixes several kinds of key: short names,
        /// _DESCRIPTION keys, POPUP_ keys and POPUP_TUTORIAL_ keys, told apart only by what follows
        /// the prefix.
        /// </summary>
        public static string KeyLABELTEXT_AREYOUSURE = "LABELTEXT_AREYOUSURE";
        public static string KeyLABELTEXT_ARTICHOKE = "LABELTEXT_ARTICHOKE";
        /// <summary>
        /// The description keys for these three labels cannot be built by appending a suffix to the
        /// label. Beside LABELTEXT_BOOSTERMOVES the key with the same stem is
        /// LABELTEXT_MOVESBO_DESCRIPTION, not LABELTEXT_BOOSTERMOVES_DESCRIPTION. For
        /// LABELTEXT_BOOSTEREXPLOSIVES it is LABELTEXT_EXPLOSIVEBO_DESCRIPTION, whose stem has no
        /// S.
        /// </summary>
        public static string KeyLABELTEXT_BOOSTERBUTTERFLY = "LABELTEXT_BOOSTERBUTTERFLY";
        public static string KeyLABELTEXT_BOOSTEREXPLOSIVES = "LABELTEXT_BOOSTEREXPLOSIVES";
        public static string KeyLABELTEXT_BOOSTERMOVES = "LABELTEXT_BOOSTERMOVES";
        public static string KeyLABELTEXT_BULLABESA = "LABELTEXT_BULLABESA";
        public static string KeyLABELTEXT_BUTTERFLYBO_DESCRIPTION = "LABELTEXT_BUTTERFLYBO_DESCRIPTION";
        public static string KeyLABELTEXT_CAPRESE = "LABELTEXT_CAPRESE";
        /// <summary>
        /// LABELTEXT_CHARSIU is one of the label keys whose suffix also appears under
        /// RECIPETEXT_INGREDIENTS_ and RECIPETEXT_SCRIPT_. Every recipe suffix has such a label,
        /// but not the reverse: LABELTEXT_ARTICHOKE, LABELTEXT_PIZZA and others have no recipe
        /// keys.
        /// </summary>
        public static string KeyLABELTEXT_CHARSIU = "LABELTEXT_CHARSIU";
        public static string KeyLABELTEXT_CHINA = "LABELTEXT_CHINA";
        public static string KeyLABELTEXT_CHOPSUEY = "LABELTEXT_CHOPSUEY";
        public static string KeyLABELTEXT_COINS = "LABELTEXT_COINS";
        public static string KeyLABELTEXT_COMMINGSOON = "LABELTEXT_COMMINGSOON";
        public static string KeyLABELTEXT_CONNECT = "LABELTEXT_CONNECT";
        public static string KeyLABELTEXT_CONNECTING = "LABELTEXT_CONNECTING";
        public static string KeyLABELTEXT_CONNECTION_STORE = "LABELTEXT_CONNECTION_STORE";
        public static string KeyLABELTEXT_DISCONNECT = "LABELTEXT_DISCONNECT";
        public static string KeyLABELTEXT_EMPANADA = "LABELTEXT_EMPANADA";
        public static string KeyLABELTEXT_ESCARGOTS = "LABELTEXT_ESCARGOTS";
        public static string KeyLABELTEXT_EXPLOSIVEBO_DESCRIPTION = "LABELTEXT_EXPLOSIVEBO_DESCRIPTION";
        /// <summary>
        /// The power-up keys come in threes: LABELTEXT_EXPLOSIVEPOWERUP,
        /// LABELTEXT_EXPLOSIVEPU_DESCRIPTION and LABELTEXT_POPUP_TUTORIAL_EXPLOSIVEPU, with the
        /// same pattern for HORIZONTAL and VERTICAL. The description and tutorial keys use the
        /// short PU form rather than POWERUP.
        /// </summary>
        public static string KeyLABELTEXT_EXPLOSIVEPOWERUP = "LABELTEXT_EXPLOSIVEPOWERUP";
        public static string KeyLABELTEXT_EXPLOSIVEPU_DESCRIPTION = "LABELTEXT_EXPLOSIVEPU_DESCRIPTION";
        public static string KeyLABELTEXT_EXTRAEXTARS = "LABELTEXT_EXTRAEXTARS";
        public static string KeyLABELTEXT_FPSMODE = "LABELTEXT_FPSMODE";
        public static string KeyLABELTEXT_FREE = "LABELTEXT_FREE";
        public static string KeyLABELTEXT_FREEUSE = "LABELTEXT_FREEUSE";
        public static string KeyLABELTEXT_FRIEDICECREAM = "LABELTEXT_FRIEDICECREAM";
        public static string KeyLABELTEXT_FRIJOLES = "LABELTEXT_FRIJOLES";
        public static string KeyLABELTEXT_FULL = "LABELTEXT_FULL";
        public static string KeyLABELTEXT_GAZPACHO = "LABELTEXT_GAZPACHO";
        public static string KeyLABELTEXT_GETMORESTARS = "LABELTEXT_GETMORESTARS";
        public static string KeyLABELTEXT_HORIZONTALPOWERUP = "LABELTEXT_HORIZONTALPOWERUP";
        public static string KeyLABELTEXT_HORIZONTALPU_DESCRIPTION = "LABELTEXT_HORIZONTALPU_DESCRIPTION";
        public static string KeyLABELTEXT_INFINITELIVES = "LABELTEXT_INFINITELIVES";
        public static string KeyLABELTEXT_LASAGNA = "LABELTEXT_LASAGNA";
        public static string KeyLABELTEXT_LATER = "LABELTEXT_LATER";
        public static string KeyLABELTEXT_LEVELREWARD = "LABELTEXT_LEVELREWARD";
        public static string KeyLABELTEXT_LIVES = "LABELTEXT_LIVES";
        public static string KeyLABELTEXT_LOADING = "LABELTEXT_LOADING";
        public static string KeyLABELTEXT_LOGOUT = "LABELTEXT_LOGOUT";
        public static string KeyLABELTEXT_MACARON = "LABELTEXT_MACARON";
        public static string KeyLABELTEXT_MAGRET = "LABELTEXT_MAGRET";
        public static string KeyLABELTEXT_MEXICO = "LABELTEXT_MEXICO";
        public static string KeyLABELTEXT_MINUTES = "LABELTEXT_MINUTES";
        /// <summary>
        /// The mission keys are spread over several prefixes: LABELTEXT_MISSIONS_ here,
        /// STORYTEXT_MISSIONS_STEP01 and STEP02, STORYTEXT_UNLOCKMISSION1 and 2, and
        /// TITTLETEXT_MISSION, which uses the singular form.
        /// </summary>
        public static string KeyLABELTEXT_MISSIONS_DESCRIPTION = "LABELTEXT_MISSIONS_DESCRIPTION";
        public static string KeyLABELTEXT_MISSIONS_NEWMISSIONIN = "LABELTEXT_MISSIONS_NEWMISSIONIN";
        public static string KeyLABELTEXT_MOCHI = "LABELTEXT_MOCHI";
        public static string KeyLABELTEXT_MOVES = "LABELTEXT_MOVES";
        public static string KeyLABELTEXT_MOVESBO_DESCRIPTION = "LABELTEXT_MOVESBO_DESCRIPTION";
        public static string KeyLABELTEXT_MUSIC = "LABELTEXT_MUSIC";
        public static string KeyLABELTEXT_NEWS = "LABELTEXT_NEWS";
        public static string KeyLABELTEXT_NOMOREMISSIONS = "LABELTEXT_NOMOREMISSIONS";
        public static string KeyLABELTEXT_NOMORERECIPES = "LABELTEXT_NOMORERECIPES";
        public static string KeyLABELTEXT_OKONOMIYAKI = "LABELTEXT_OKONOMIYAKI";
        public static string KeyLABELTEXT_PAELLA = "LABELTEXT_PAELLA";
        public static string KeyLABELTEXT_PANDEMUERTO = "LABELTEXT_PANDEMUERTO";
        public static string KeyLABELTEXT_PARIS = "LABELTEXT_PARIS";
        public static string KeyLABELTEXT_PATE = "LABELTEXT_PATE";
        public static string KeyLABELTEXT_PIZZA = "LABELTEXT_PIZZA";
        /// <summary>
        /// Keys under LABELTEXT_POPUP_ often share their suffix with a title key under
        /// TITLETEXT_POPUP_ or TITTLETEXT_POPUP_, as LABELTEXT_POPUP_BUYLIVES does with
        /// TITLETEXT_POPUP_BUYLIVES. Some have no such title, for example PARTYTIME, THANKS and
        /// YOUDIDIT.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_BUYLIVES = "LABELTEXT_POPUP_BUYLIVES";
        public static string KeyLABELTEXT_POPUP_CONFIRMATION = "LABELTEXT_POPUP_CONFIRMATION";
        public static string KeyLABELTEXT_POPUP_CONTINUE = "LABELTEXT_POPUP_CONTINUE";
        public static string KeyLABELTEXT_POPUP_DOUBLE_REWARD = "LABELTEXT_POPUP_DOUBLE_REWARD";
        public static string KeyLABELTEXT_POPUP_EXIT = "LABELTEXT_POPUP_EXIT";
        /// <summary>
        /// Of the FACEBOOK popup keys, CONNECTING and SUCCESSPROGRESS have no title of the same
        /// suffix, and FAILED has two. A prefix search for LABELTEXT_POPUP_FACEBOOKSUCCESS would
        /// also return SUCCESSPROGRESS, and one for FACEBOOKSYNC would return all six SYNC
        /// variants.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_FACEBOOKCONNECTING = "LABELTEXT_POPUP_FACEBOOKCONNECTING";
        public static string KeyLABELTEXT_POPUP_FACEBOOKFAILED = "LABELTEXT_POPUP_FACEBOOKFAILED";
        public static string KeyLABELTEXT_POPUP_FACEBOOKLOGIN = "LABELTEXT_POPUP_FACEBOOKLOGIN";
        public static string KeyLABELTEXT_POPUP_FACEBOOKLOGOUT = "LABELTEXT_POPUP_FACEBOOKLOGOUT";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSUCCESS = "LABELTEXT_POPUP_FACEBOOKSUCCESS";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSUCCESSPROGRESS = "LABELTEXT_POPUP_FACEBOOKSUCCESSPROGRESS";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNC = "LABELTEXT_POPUP_FACEBOOKSYNC";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCCOIN = "LABELTEXT_POPUP_FACEBOOKSYNCCOIN";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCCURRENT = "LABELTEXT_POPUP_FACEBOOKSYNCCURRENT";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCKEEP = "LABELTEXT_POPUP_FACEBOOKSYNCKEEP";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCLEVEL = "LABELTEXT_POPUP_FACEBOOKSYNCLEVEL";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCLOAD = "LABELTEXT_POPUP_FACEBOOKSYNCLOAD";
        public static string KeyLABELTEXT_POPUP_FACEBOOKSYNCPREVIOUS = "LABELTEXT_POPUP_FACEBOOKSYNCPREVIOUS";
        /// <summary>
        /// LABELTEXT_POPUP_FORM shares its suffix only with TITTLETEXT_POPUP_FORM. Since no
        /// TITLETEXT_POPUP_FORM exists, its title is found only under the TITTLETEXT_ prefix.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_FORM = "LABELTEXT_POPUP_FORM";
        /// <summary>
        /// LEVELREWARD appears as LABELTEXT_LEVELREWARD, this NOTREACHED key,
        /// TITLETEXT_POPUP_LEVELREWARD_NOTREACHED and TITLETEXT_LEVELREWARD. STARREWARD has the
        /// label and the NOTREACHED pair, but no title without POPUP_.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_LEVELREWARD_NOTREACHED = "LABELTEXT_POPUP_LEVELREWARD_NOTREACHED";
        public static string KeyLABELTEXT_POPUP_NOCOINS = "LABELTEXT_POPUP_NOCOINS";
        public static string KeyLABELTEXT_POPUP_NOMORELEVELS = "LABELTEXT_POPUP_NOMORELEVELS";
        public static string KeyLABELTEXT_POPUP_PARTYTIME = "LABELTEXT_POPUP_PARTYTIME";
        public static string KeyLABELTEXT_POPUP_QUITGAME = "LABELTEXT_POPUP_QUITGAME";
        public static string KeyLABELTEXT_POPUP_QUITLEVEL = "LABELTEXT_POPUP_QUITLEVEL";
        public static string KeyLABELTEXT_POPUP_RANKING_CONNECTTEXT = "LABELTEXT_POPUP_RANKING_CONNECTTEXT";
        /// <summary>
        /// LABELTEXT_POPUP_RATE is a leading substring of LABELTEXT_POPUP_RATE_IT. Both share their
        /// suffix with TITTLETEXT_POPUP_RATE, the only rate title.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_RATE = "LABELTEXT_POPUP_RATE";
        public static string KeyLABELTEXT_POPUP_RATE_IT = "LABELTEXT_POPUP_RATE_IT";
        public static string KeyLABELTEXT_POPUP_RESTARTLEVEL = "LABELTEXT_POPUP_RESTARTLEVEL";
        public static string KeyLABELTEXT_POPUP_STARREWARD_NOTREACHED = "LABELTEXT_POPUP_STARREWARD_NOTREACHED";
        public static string KeyLABELTEXT_POPUP_THANKS = "LABELTEXT_POPUP_THANKS";
        /// <summary>
        /// The tutorial keys have many entries under LABELTEXT_POPUP_TUTORIAL_ but only one title
        /// key, TITLETEXT_POPUP_TUTORIAL, with no title per suffix.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_TUTORIAL_BUTTERFLY = "LABELTEXT_POPUP_TUTORIAL_BUTTERFLY";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_EXPLOSIVE = "LABELTEXT_POPUP_TUTORIAL_EXPLOSIVE";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_EXPLOSIVEPU = "LABELTEXT_POPUP_TUTORIAL_EXPLOSIVEPU";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_HORIZONTALPU = "LABELTEXT_POPUP_TUTORIAL_HORIZONTALPU";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_ICEBLOCK = "LABELTEXT_POPUP_TUTORIAL_ICEBLOCK";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_MIMETIC = "LABELTEXT_POPUP_TUTORIAL_MIMETIC";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_REBOUND = "LABELTEXT_POPUP_TUTORIAL_REBOUND";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_SHOOT = "LABELTEXT_POPUP_TUTORIAL_SHOOT";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_VERTICALPU = "LABELTEXT_POPUP_TUTORIAL_VERTICALPU";
        /// <summary>
        /// The WC tutorial suffixes differ from the LABELTEXT_WC_ keys: WCRESCUE against
        /// WC_RESCUECOAL, and WCSPACES against WC_TOPSPACES. One name cannot be built from the
        /// other by adding an underscore.
        /// </summary>
        public static string KeyLABELTEXT_POPUP_TUTORIAL_WCRESCUE = "LABELTEXT_POPUP_TUTORIAL_WCRESCUE";
        public static string KeyLABELTEXT_POPUP_TUTORIAL_WCSPACES = "LABELTEXT_POPUP_TUTORIAL_WCSPACES";
        public static string KeyLABELTEXT_POPUP_VIDEO_ERROR = "LABELTEXT_POPUP_VIDEO_ERROR";
        public static string KeyLABELTEXT_POPUP_YOUDIDIT = "LABELTEXT_POPUP_YOUDIDIT";
        public static string KeyLABELTEXT_POPUP_ZONEUNLOCK = "LABELTEXT_POPUP_ZONEUNLOCK";
        public static string KeyLABELTEXT_QUICHE = "LABELTEXT_QUICHE";
        public static string KeyLABELTEXT_RAMEN = "LABELTEXT_RAMEN";
        public static string KeyLABELTEXT_RATATOUILLE = "LABELTEXT_RATATOUILLE";
        public static string KeyLABELTEXT_RES = "LABELTEXT_RES";
        public static string KeyLABELTEXT_REWARD = "LABELTEXT_REWARD";
        public static string KeyLABELTEXT_ROME = "LABELTEXT_ROME";
        public static string KeyLABELTEXT_SANBEIJI = "LABELTEXT_SANBEIJI";
        public static string KeyLABELTEXT_SARDINAS = "LABELTEXT_SARDINAS";
        public static string KeyLABELTEXT_SCORE = "LABELTEXT_SCORE";
        public static string KeyLABELTEXT_SFX = "LABELTEXT_SFX";
        public static string KeyLABELTEXT_SPAGHETTI = "LABELTEXT_SPAGHETTI";
        public static string KeyLABELTEXT_SPAIN = "LABELTEXT_SPAIN";
        public static string KeyLABELTEXT_SPECIALPACK = "LABELTEXT_SPECIALPACK";
        public static string KeyLABELTEXT_SPRINGROLLS = "LABELTEXT_SPRINGROLLS";
        public static string KeyLABELTEXT_STARREWARD = "LABELTEXT_STARREWARD";
        public static string KeyLABELTEXT_STARTEDPACK = "LABELTEXT_STARTEDPACK";
        public static string KeyLABELTEXT_SUSHI = "LABELTEXT_SUSHI";
        public static string KeyLABELTEXT_SWEETANDSOURPORK = "LABELTEXT_SWEETANDSOURPORK";
        public static string KeyLABELTEXT_TACO = "LABELTEXT_TACO";
        public static string KeyLABELTEXT_TALLA = "LABELTEXT_TALLA";
        public static string KeyLABELTEXT_TAMAL = "LABELTEXT_TAMAL";
        public static string KeyLABELTEXT_TEMPURA = "LABELTEXT_TEMPURA";
        public static string KeyLABELTEXT_TIRAMISU = "LABELTEXT_TIRAMISU";
        public static string KeyLABELTEXT_TOKIO = "LABELTEXT_TOKIO";
        public static string KeyLABELTEXT_TORRIJAS = "LABELTEXT_TORRIJAS";
        public static string KeyLABELTEXT_TORTILLA = "LABELTEXT_TORTILLA";
        public static string KeyLABELTEXT_UNLOCK_AT = "LABELTEXT_UNLOCK_AT";
        public static string KeyLABELTEXT_VERTICALPOWERUP = "LABELTEXT_VERTICALPOWERUP";
        public static string KeyLABELTEXT_VERTICALPU_DESCRIPTION = "LABELTEXT_VERTICALPU_DESCRIPTION";
        public static string KeyLABELTEXT_VIEWRECIPE = "LABELTEXT_VIEWRECIPE";
        public static string KeyLABELTEXT_WATCH_VIDEO = "LABELTEXT_WATCH_VIDEO";
        public static string KeyLABELTEXT_WC_COLLECT = "LABELTEXT_WC_COLLECT";
        public static string KeyLABELTEXT_WC_PREPARE = "LABELTEXT_WC_PREPARE";
        public static string KeyLABELTEXT_WC_RESCUECOAL = "LABELTEXT_WC_RESCUECOAL";
        public static string KeyLABELTEXT_WC_TOPSPACES = "LABELTEXT_WC_TOPSPACES";
        public static string KeyLABELTEXT_YAKITORI = "LABELTEXT_YAKITORI";
        /// <summary>
        /// The RECIPETEXT_ group holds two keys per suffix, INGREDIENTS_ and SCRIPT_, and both
        /// lists carry the same eighteen suffixes in the same order. For TACO the full set is
        /// LABELTEXT_TACO, RECIPETEXT_INGREDIENTS_TACO and RECIPETEXT_SCRIPT_TACO. Adding a suffix
        /// to one list but not the other leaves it with only one of the two keys.
        /// </summary>
        public static string KeyRECIPETEXT_INGREDIENTS_CHARSIU = "RECIPETEXT_INGREDIENTS_CHARSIU";
        public static string KeyRECIPETEXT_INGREDIENTS_CHOPSUEY = "RECIPETEXT_INGREDIENTS_CHOPSUEY";
        public static string KeyRECIPETEXT_INGREDIENTS_EMPANADA = "RECIPETEXT_INGREDIENTS_EMPANADA";
        public static string KeyRECIPETEXT_INGREDIENTS_FRIEDICECREAM = "RECIPETEXT_INGREDIENTS_FRIEDICECREAM";
        public static string KeyRECIPETEXT_INGREDIENTS_FRIJOLES = "RECIPETEXT_INGREDIENTS_FRIJOLES";
        public static string KeyRECIPETEXT_INGREDIENTS_GAZPACHO = "RECIPETEXT_INGREDIENTS_GAZPACHO";
        public static string KeyRECIPETEXT_INGREDIENTS_PAELLA = "RECIPETEXT_INGREDIENTS_PAELLA";
        public static string KeyRECIPETEXT_INGREDIENTS_PANDEMUERTO = "RECIPETEXT_INGREDIENTS_PANDEMUERTO";
        public static string KeyRECIPETEXT_INGREDIENTS_RES = "RECIPETEXT_INGREDIENTS_RES";
        public static string KeyRECIPETEXT_INGREDIENTS_SANBEIJI = "RECIPETEXT_INGREDIENTS_SANBEIJI";
        public static string KeyRECIPETEXT_INGREDIENTS_SARDINAS = "RECIPETEXT_INGREDIENTS_SARDINAS";
        public static string KeyRECIPETEXT_INGREDIENTS_SPRINGROLLS = "RECIPETEXT_INGREDIENTS_SPRINGROLLS";
        public static string KeyRECIPETEXT_INGREDIENTS_SWEETANDSOURPORK = "RECIPETEXT_INGREDIENTS_SWEETANDSOURPORK";
        public static string KeyRECIPETEXT_INGREDIENTS_TACO = "RECIPETEXT_INGREDIENTS_TACO";
        public static string KeyRECIPETEXT_INGREDIENTS_TALLA = "RECIPETEXT_INGREDIENTS_TALLA";
        public static string KeyRECIPETEXT_INGREDIENTS_TAMAL = "RECIPETEXT_INGREDIENTS_TAMAL";
        public static string KeyRECIPETEXT_INGREDIENTS_TORRIJAS = "RECIPETEXT_INGREDIENTS_TORRIJAS";
        public static string KeyRECIPETEXT_INGREDIENTS_TORTILLA = "RECIPETEXT_INGREDIENTS_TORTILLA";
        /// <summary>
        /// This list mirrors the INGREDIENTS_ list above entry for entry, starting at CHARSIU and
        /// ending at TORTILLA.
        /// </summary>
        public static string KeyRECIPETEXT_SCRIPT_CHARSIU = "RECIPETEXT_SCRIPT_CHARSIU";
        public static string KeyRECIPETEXT_SCRIPT_CHOPSUEY = "RECIPETEXT_SCRIPT_CHOPSUEY";
        public static string KeyRECIPETEXT_SCRIPT_EMPANADA = "RECIPETEXT_SCRIPT_EMPANADA";
        public static string KeyRECIPETEXT_SCRIPT_FRIEDICECREAM = "RECIPETEXT_SCRIPT_FRIEDICECREAM";
        public static string KeyRECIPETEXT_SCRIPT_FRIJOLES = "RECIPETEXT_SCRIPT_FRIJOLES";
        public static string KeyRECIPETEXT_SCRIPT_GAZPACHO = "RECIPETEXT_SCRIPT_GAZPACHO";
        public static string KeyRECIPETEXT_SCRIPT_PAELLA = "RECIPETEXT_SCRIPT_PAELLA";
        public static string KeyRECIPETEXT_SCRIPT_PANDEMUERTO = "RECIPETEXT_SCRIPT_PANDEMUERTO";
        public static string KeyRECIPETEXT_SCRIPT_RES = "RECIPETEXT_SCRIPT_RES";
        public static string KeyRECIPETEXT_SCRIPT_SANBEIJI = "RECIPETEXT_SCRIPT_SANBEIJI";
        public static string KeyRECIPETEXT_SCRIPT_SARDINAS = "RECIPETEXT_SCRIPT_SARDINAS";
        public static string KeyRECIPETEXT_SCRIPT_SPRINGROLLS = "RECIPETEXT_SCRIPT_SPRINGROLLS";
        public static string KeyRECIPETEXT_SCRIPT_SWEETANDSOURPORK = "RECIPETEXT_SCRIPT_SWEETANDSOURPORK";
        public static string KeyRECIPETEXT_SCRIPT_TACO = "RECIPETEXT_SCRIPT_TACO";
        public static string KeyRECIPETEXT_SCRIPT_TALLA = "RECIPETEXT_SCRIPT_TALLA";
        public static string KeyRECIPETEXT_SCRIPT_TAMAL = "RECIPETEXT_SCRIPT_TAMAL";
        public static string KeyRECIPETEXT_SCRIPT_TORRIJAS = "RECIPETEXT_SCRIPT_TORRIJAS";
        public static string KeyRECIPETEXT_SCRIPT_TORTILLA = "RECIPETEXT_SCRIPT_TORTILLA";
        /// <summary>
        /// This key starts with STORY_ rather than STORYTEXT_, so a search by the STORYTEXT_ prefix
        /// would not return it, even though it sits with the story keys.
        /// </summary>
        public static string KeySTORY_LEVEL4_STEP1 = "STORY_LEVEL4_STEP1";
        /// <summary>
        /// The story keys are numbered steps within named groups: BOOSTER and SECONDLEVEL have only
        /// STEP1, LEVEL1 runs STEP1 to STEP3, and UNLOCKFIRSTRECIPE runs STEP1 to STEP4.
        /// </summary>
        public static string KeySTORYTEXT_BOOSTER_STEP1 = "STORYTEXT_BOOSTER_STEP1";
        /// <summary>
        /// For FIRSTRECIPE, a step key is the prefix plus STEP and an unpadded number, so step 7 is
        /// STORYTEXT_FIRSTRECIPE_STEP7. A step number outside 1 to 7 names no field here.
        /// </summary>
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP1 = "STORYTEXT_FIRSTRECIPE_STEP1";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP2 = "STORYTEXT_FIRSTRECIPE_STEP2";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP3 = "STORYTEXT_FIRSTRECIPE_STEP3";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP4 = "STORYTEXT_FIRSTRECIPE_STEP4";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP5 = "STORYTEXT_FIRSTRECIPE_STEP5";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP6 = "STORYTEXT_FIRSTRECIPE_STEP6";
        public static string KeySTORYTEXT_FIRSTRECIPE_STEP7 = "STORYTEXT_FIRSTRECIPE_STEP7";
        public static string KeySTORYTEXT_LEVEL1_STEP1 = "STORYTEXT_LEVEL1_STEP1";
        public static string KeySTORYTEXT_LEVEL1_STEP2 = "STORYTEXT_LEVEL1_STEP2";
        public static string KeySTORYTEXT_LEVEL1_STEP3 = "STORYTEXT_LEVEL1_STEP3";
        /// <summary>
        /// MISSIONS uses two-digit steps, as does ZONEUNLOCK. Step 1 here is
        /// STORYTEXT_MISSIONS_STEP01, so a key built as prefix plus number must use the padded form
        /// for these groups and the unpadded one for the groups above.
        /// </summary>
        public static string KeySTORYTEXT_MISSIONS_STEP01 = "STORYTEXT_MISSIONS_STEP01";
        public static string KeySTORYTEXT_MISSIONS_STEP02 = "STORYTEXT_MISSIONS_STEP02";
        public static string KeySTORYTEXT_SECONDLEVEL_STEP1 = "STORYTEXT_SECONDLEVEL_STEP1";
        public static string KeySTORYTEXT_UNLOCKFIRSTRECIPE_STEP1 = "STORYTEXT_UNLOCKFIRSTRECIPE_STEP1";
        public static string KeySTORYTEXT_UNLOCKFIRSTRECIPE_STEP2 = "STORYTEXT_UNLOCKFIRSTRECIPE_STEP2";
        public static string KeySTORYTEXT_UNLOCKFIRSTRECIPE_STEP3 = "STORYTEXT_UNLOCKFIRSTRECIPE_STEP3";
        public static string KeySTORYTEXT_UNLOCKFIRSTRECIPE_STEP4 = "STORYTEXT_UNLOCKFIRSTRECIPE_STEP4";
        /// <summary>
        /// UNLOCKMISSION1 and 2 put the number straight after the name, with no STEP part and no
        /// underscore.
        /// </summary>
        public static string KeySTORYTEXT_UNLOCKMISSION1 = "STORYTEXT_UNLOCKMISSION1";
        public static string KeySTORYTEXT_UNLOCKMISSION2 = "STORYTEXT_UNLOCKMISSION2";
        public static string KeySTORYTEXT_ZONEUNLOCK_STEP01 = "STORYTEXT_ZONEUNLOCK_STEP01";
        public static string KeyTIPTEXT_5STARS = "TIPTEXT_5STARS";
        public static string KeyTIPTEXT_BOOSTERS = "TIPTEXT_BOOSTERS";
        public static string KeyTIPTEXT_BUTTERFLY = "TIPTEXT_BUTTERFLY";
        public static string KeyTIPTEXT_BUY = "TIPTEXT_BUY";
        /// <summary>
        /// The value is the whole string TIPTEXT_BUYTIPTEXT_BUY. It is a key separate from
        /// TIPTEXT_BUY above, and the two are looked up independently.
        /// </summary>
        public static string KeyTIPTEXT_BUYTIPTEXT_BUY = "TIPTEXT_BUYTIPTEXT_BUY";
        public static string KeyTIPTEXT_CITYCOMMENT = "TIPTEXT_CITYCOMMENT";
        public static string KeyTIPTEXT_CONTINUEPLAYING = "TIPTEXT_CONTINUEPLAYING";
        public static string KeyTIPTEXT_EXPLOSIVE = "TIPTEXT_EXPLOSIVE";
        public static string KeyTIPTEXT_FAVOURITEFOOD = "TIPTEXT_FAVOURITEFOOD";
        public static string KeyTIPTEXT_PLAY = "TIPTEXT_PLAY";
        public static string KeyTIPTEXT_RECIPE = "TIPTEXT_RECIPE";
        public static string KeyTIPTEXT_RECOMMEND = "TIPTEXT_RECOMMEND";
        public static string KeyTIPTEXT_TAPCHANGEBALL = "TIPTEXT_TAPCHANGEBALL";
        public static string KeyTIPTEXT_TRAVEL = "TIPTEXT_TRAVEL";
        /// <summary>
        /// TITLETEXT_LEVELREWARD is the only key in this group without POPUP_ after the prefix.
        /// </summary>
        public static string KeyTITLETEXT_LEVELREWARD = "TITLETEXT_LEVELREWARD";
        public static string KeyTITLETEXT_POPUP_BUYLIVES = "TITLETEXT_POPUP_BUYLIVES";
        public static string KeyTITLETEXT_POPUP_CONTINUE = "TITLETEXT_POPUP_CONTINUE";
        public static string KeyTITLETEXT_POPUP_DOUBLE_REWARD = "TITLETEXT_POPUP_DOUBLE_REWARD";
        public static string KeyTITLETEXT_POPUP_EXIT = "TITLETEXT_POPUP_EXIT";
        public static string KeyTITLETEXT_POPUP_FACEBOOKFAILED = "TITLETEXT_POPUP_FACEBOOKFAILED";
        public static string KeyTITLETEXT_POPUP_FACEBOOKLOGIN = "TITLETEXT_POPUP_FACEBOOKLOGIN";
        public static string KeyTITLETEXT_POPUP_FACEBOOKLOGOUT = "TITLETEXT_POPUP_FACEBOOKLOGOUT";
        public static string KeyTITLETEXT_POPUP_FACEBOOKSUCCESS = "TITLETEXT_POPUP_FACEBOOKSUCCESS";
        public static string KeyTITLETEXT_POPUP_LEVELREWARD_NOTREACHED = "TITLETEXT_POPUP_LEVELREWARD_NOTREACHED";
        public static string KeyTITLETEXT_POPUP_LOSE = "TITLETEXT_POPUP_LOSE";
        public static string KeyTITLETEXT_POPUP_NEWS = "TITLETEXT_POPUP_NEWS";
        public static string KeyTITLETEXT_POPUP_NOCOINS = "TITLETEXT_POPUP_NOCOINS";
        public static string KeyTITLETEXT_POPUP_NOMORELEVELS = "TITLETEXT_POPUP_NOMORELEVELS";
        /// <summary>
        /// TITLETEXT_POPUP_PAUSE, PRELEVEL, RECIPEBOOK, SETTINGS, STORE, LOSE and WIN have no
        /// LABELTEXT_POPUP_ key with the same suffix.
        /// </summary>
        public static string KeyTITLETEXT_POPUP_PAUSE = "TITLETEXT_POPUP_PAUSE";
        public static string KeyTITLETEXT_POPUP_PRELEVEL = "TITLETEXT_POPUP_PRELEVEL";
        public static string KeyTITLETEXT_POPUP_QUITGAME = "TITLETEXT_POPUP_QUITGAME";
        public static string KeyTITLETEXT_POPUP_QUITLEVEL = "TITLETEXT_POPUP_QUITLEVEL";
        public static string KeyTITLETEXT_POPUP_RECIPEBOOK = "TITLETEXT_POPUP_RECIPEBOOK";
        public static string KeyTITLETEXT_POPUP_RESTARTLEVEL = "TITLETEXT_POPUP_RESTARTLEVEL";
        public static string KeyTITLETEXT_POPUP_SETTINGS = "TITLETEXT_POPUP_SETTINGS";
        public static string KeyTITLETEXT_POPUP_STARREWARD_NOTREACHED = "TITLETEXT_POPUP_STARREWARD_NOTREACHED";
        public static string KeyTITLETEXT_POPUP_STORE = "TITLETEXT_POPUP_STORE";
        public static string KeyTITLETEXT_POPUP_TUTORIAL = "TITLETEXT_POPUP_TUTORIAL";
        public static string KeyTITLETEXT_POPUP_VIDEO_ERROR = "TITLETEXT_POPUP_VIDEO_ERROR";
        public static string KeyTITLETEXT_POPUP_WIN = "TITLETEXT_POPUP_WIN";
        public static string KeyTITLETEXT_POPUP_ZONEUNLOCK = "TITLETEXT_POPUP_ZONEUNLOCK";
        /// <summary>
        /// TITTLETEXT_ is a prefix distinct from TITLETEXT_, so a title key must be taken from the
        /// group it is listed in. TITLETEXT_POPUP_FACEBOOKFAILED and
        /// TITTLETEXT_POPUP_FACEBOOKFAILED are two separate entries, and so are
        /// TITLETEXT_POPUP_NEWS and TITTLETEXT_POPUP_NEWS.
        /// </summary>
        public static string KeyTITTLETEXT_MISSION = "TITTLETEXT_MISSION";
        public static string KeyTITTLETEXT_POPUP_FACEBOOKFAILED = "TITTLETEXT_POPUP_FACEBOOKFAILED";
        public static string KeyTITTLETEXT_POPUP_FACEBOOKSYNC = "TITTLETEXT_POPUP_FACEBOOKSYNC";
        public static string KeyTITTLETEXT_POPUP_FORM = "TITTLETEXT_POPUP_FORM";
        public static string KeyTITTLETEXT_POPUP_NEWS = "TITTLETEXT_POPUP_NEWS";
        /// <summary>
        /// The numeric tail is part of the literal key string. This key is separate from both NEWS
        /// title keys.
        /// </summary>
        public static string KeyTITTLETEXT_POPUP_NEWS_036 = "TITTLETEXT_POPUP_NEWS_036";
        /// <summary>
        /// RANKING is a leading substring of RANKING_FRIENDS and RANKING_WORLD, so a prefix search
        /// for TITTLETEXT_POPUP_RANKING returns all three.
        /// </summary>
        public static string KeyTITTLETEXT_POPUP_RANKING = "TITTLETEXT_POPUP_RANKING";
        public static string KeyTITTLETEXT_POPUP_RANKING_FRIENDS = "TITTLETEXT_POPUP_RANKING_FRIENDS";
        public static string KeyTITTLETEXT_POPUP_RANKING_WORLD = "TITTLETEXT_POPUP_RANKING_WORLD";
        /// <summary>
        /// Reading any field yields only the key string; this class does no lookup of the text
        /// itself.
        /// </summary>
        public static string KeyTITTLETEXT_POPUP_RATE = "TITTLETEXT_POPUP_RATE";
    }
}
